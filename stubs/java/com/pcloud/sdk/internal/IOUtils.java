// Stand-in for the cloud SDK's I/O helper (com.pcloud.sdk.internal.IOUtils): closes a stream or
// other Closeable and swallows the IOException that closing throws.
package com.pcloud.sdk.internal;

import java.io.Closeable;
import java.io.IOException;

public final class IOUtils {
    private IOUtils() {}

    public static void closeQuietly(Closeable closeable) {
        if (closeable == null)
            return;
        try {
            closeable.close();
        } catch (IOException ignored) {
            // A failed close leaves nothing for the caller to do.
        }
    }
}
