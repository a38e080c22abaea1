// Stand-in for jsch's zlib packet compression over the JDK's java.util.zip: compress takes
// buf[start, end[0]) and uncompress buf[start, start + len[0]); each writes its result back from
// start and sets the array's value (compress: the new end, uncompress: the new length).
package com.jcraft.jsch.juz;

import java.io.ByteArrayOutputStream;
import java.util.zip.DataFormatException;
import java.util.zip.Deflater;
import java.util.zip.Inflater;

public class Compression implements com.jcraft.jsch.Compression {
    private final byte[] chunk = new byte[4096];
    private Deflater deflater;
    private Inflater inflater;

    public Compression() {}

    @Override
    public void init(int type, int level) {
        if (type == DEFLATER) deflater = new Deflater(level);
        else inflater = new Inflater();
    }

    private byte[] place(byte[] buf, int start, ByteArrayOutputStream result) {
        byte[] out = buf.length >= start + result.size() ? buf : java.util.Arrays.copyOf(buf, start + result.size());
        System.arraycopy(result.toByteArray(), 0, out, start, result.size());
        return out;
    }

    @Override
    public byte[] compress(byte[] buf, int start, int[] end) {
        deflater.setInput(buf, start, end[0] - start);
        ByteArrayOutputStream result = new ByteArrayOutputStream();
        int n;
        while ((n = deflater.deflate(chunk, 0, chunk.length, Deflater.SYNC_FLUSH)) > 0) result.write(chunk, 0, n);
        end[0] = start + result.size();
        return place(buf, start, result);
    }

    @Override
    public byte[] uncompress(byte[] buf, int start, int[] len) {
        inflater.setInput(buf, start, len[0]);
        ByteArrayOutputStream result = new ByteArrayOutputStream();
        try {
            int n;
            while ((n = inflater.inflate(chunk)) > 0) result.write(chunk, 0, n);
        } catch (DataFormatException e) {
            return null;
        }
        len[0] = result.size();
        return place(buf, start, result);
    }

    public void end() {
        if (deflater != null) deflater.end();
        if (inflater != null) inflater.end();
    }
}
