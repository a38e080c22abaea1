/* Stand-in for the bound library's com.keepassdroid.database.PwCompressionAlgorithm. */
package com.keepassdroid.database;

public enum PwCompressionAlgorithm {
    None(0),
    Gzip(1);

    public static final int count = 2;

    public int id;

    PwCompressionAlgorithm(int id) {
        this.id = id;
    }

    public static PwCompressionAlgorithm fromId(int num) {
        for (PwCompressionAlgorithm algorithm : values()) {
            if (algorithm.id == num) {
                return algorithm;
            }
        }
        return null;
    }
}
