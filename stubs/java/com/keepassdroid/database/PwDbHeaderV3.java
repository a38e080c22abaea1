/*
 * Stand-in for the bound library's com.keepassdroid.database.PwDbHeaderV3: the 124-byte header of
 * a version-3 file.
 */
package com.keepassdroid.database;

public class PwDbHeaderV3 extends PwDbHeader {
    public static final int BUF_SIZE = 124;
    public static final int DBSIG_1 = 0x9AA2D903;
    public static final int DBSIG_2 = 0xB54BFB65;
    public static final int DBVER_DW = 0x00030004;
    public static final int FLAG_SHA2 = 1;
    public static final int FLAG_RIJNDAEL = 2;
    public static final int FLAG_TWOFISH = 8;

    public int signature1 = DBSIG_1;
    public int signature2 = DBSIG_2;
    public int flags;
    public int version = DBVER_DW;
    public int numGroups;
    public int numEntries;
    public byte[] contentsHash = new byte[32];
    public byte[] transformSeed = new byte[32];
    public int numKeyEncRounds;
}
