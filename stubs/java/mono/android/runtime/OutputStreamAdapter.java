/*
 * Stand-in runtime helper: a java.io.OutputStream over a managed .NET Stream, which the managed
 * runtime keeps under an id and writes through the registered native methods.
 */
package mono.android.runtime;

import java.io.IOException;
import java.io.OutputStream;

public final class OutputStreamAdapter extends OutputStream {
    private final long id;

    public OutputStreamAdapter(long id) {
        this.id = id;
    }

    @Override
    public void write(int b) throws IOException {
        write(new byte[] { (byte) b }, 0, 1);
    }

    @Override
    public void write(byte[] b, int off, int len) throws IOException {
        if (len > 0)
            n_write(id, b, off, len);
    }

    @Override
    public void flush() throws IOException {
        n_flush(id);
    }

    @Override
    public void close() throws IOException {
        n_close(id);
    }

    private static native void n_write(long id, byte[] b, int off, int len) throws IOException;
    private static native void n_flush(long id) throws IOException;
    private static native void n_close(long id) throws IOException;
}
