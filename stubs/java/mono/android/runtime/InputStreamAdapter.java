/*
 * Stand-in runtime helper: a java.io.InputStream over a managed .NET Stream, which the managed
 * runtime keeps under an id and reads through the registered native methods.
 */
package mono.android.runtime;

import java.io.IOException;
import java.io.InputStream;

public final class InputStreamAdapter extends InputStream {
    private final long id;

    public InputStreamAdapter(long id) {
        this.id = id;
    }

    @Override
    public int read() throws IOException {
        byte[] b = new byte[1];
        int n = read(b, 0, 1);
        return n <= 0 ? -1 : b[0] & 0xff;
    }

    @Override
    public int read(byte[] b, int off, int len) throws IOException {
        if (len == 0)
            return 0;
        return n_read(id, b, off, len);
    }

    @Override
    public void close() throws IOException {
        n_close(id);
    }

    private static native int n_read(long id, byte[] b, int off, int len) throws IOException;
    private static native void n_close(long id) throws IOException;
}
