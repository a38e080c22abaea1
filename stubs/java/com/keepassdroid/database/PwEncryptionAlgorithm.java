/* Stand-in for the bound library's com.keepassdroid.database.PwEncryptionAlgorithm. */
package com.keepassdroid.database;

public enum PwEncryptionAlgorithm {
    Rjindal,
    Twofish
}
