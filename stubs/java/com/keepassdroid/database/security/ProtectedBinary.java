/* Stand-in for the bound library's com.keepassdroid.database.security.ProtectedBinary: bytes with a protection flag. */
package com.keepassdroid.database.security;

import java.util.Arrays;

public class ProtectedBinary {
    public static final ProtectedBinary EMPTY = new ProtectedBinary();

    private final byte[] data;
    private final boolean protect;

    public ProtectedBinary() {
        this(false, new byte[0]);
    }

    public ProtectedBinary(boolean enableProtection, byte[] data) {
        this.protect = enableProtection;
        this.data = data;
    }

    public boolean isProtected() {
        return protect;
    }

    public int length() {
        return data == null ? 0 : data.length;
    }

    public byte[] getData() {
        return data;
    }

    public boolean equals(ProtectedBinary rhs) {
        return rhs != null && protect == rhs.protect && Arrays.equals(data, rhs.data);
    }
}
