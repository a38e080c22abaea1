// Stand-in for jsch's zlib packet compression over Debian's jzlib: compress takes buf[start, len[0])
// and uncompress buf[start, start + len[0]); each writes its result back from start and sets len[0]
// (compress: the new end, uncompress: the new length).
package com.jcraft.jsch.jzlib;

import com.jcraft.jzlib.Deflater;
import com.jcraft.jzlib.Inflater;
import com.jcraft.jzlib.JZlib;
import java.io.ByteArrayOutputStream;

public class Compression implements com.jcraft.jsch.Compression {
    private final byte[] chunk = new byte[4096];
    private Deflater deflater;
    private Inflater inflater;

    public Compression() {}

    @Override
    public void init(int type, int level) {
        if (type == DEFLATER) {
            deflater = new Deflater();
            deflater.init(level);
        } else {
            inflater = new Inflater();
        }
    }

    private byte[] place(byte[] buf, int start, ByteArrayOutputStream result) {
        byte[] out = buf.length >= start + result.size() ? buf : java.util.Arrays.copyOf(buf, start + result.size());
        System.arraycopy(result.toByteArray(), 0, out, start, result.size());
        return out;
    }

    @Override
    public byte[] compress(byte[] buf, int start, int[] len) {
        deflater.setInput(buf, start, len[0] - start, false);
        ByteArrayOutputStream result = new ByteArrayOutputStream();
        do {
            deflater.setOutput(chunk, 0, chunk.length);
            deflater.deflate(JZlib.Z_PARTIAL_FLUSH);
            result.write(chunk, 0, chunk.length - deflater.getAvailOut());
        } while (deflater.getAvailOut() == 0);
        len[0] = start + result.size();
        return place(buf, start, result);
    }

    @Override
    public byte[] uncompress(byte[] buffer, int start, int[] length) {
        inflater.setInput(buffer, start, length[0], false);
        ByteArrayOutputStream result = new ByteArrayOutputStream();
        int status;
        do {
            inflater.setOutput(chunk, 0, chunk.length);
            status = inflater.inflate(JZlib.Z_PARTIAL_FLUSH);
            result.write(chunk, 0, chunk.length - inflater.getAvailOut());
        } while (status == JZlib.Z_OK);
        if (status != JZlib.Z_BUF_ERROR && status != JZlib.Z_STREAM_END) return null;
        length[0] = result.size();
        return place(buffer, start, result);
    }

    public void end() {
        if (deflater != null) deflater.end();
        if (inflater != null) inflater.end();
    }
}
