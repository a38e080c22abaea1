/* Stand-in for the bound library's com.keepassdroid.database.PwDbHeader: the seeds every file header has. */
package com.keepassdroid.database;

public abstract class PwDbHeader {
    public byte[] masterSeed = new byte[16];
    public byte[] encryptionIV = new byte[16];
}
