/*
 * Stand-in for the bound library's com.keepassdroid.database.save.PwDbHeaderOutputV3: writes the
 * 124-byte version-3 header, integers little-endian.
 */
package com.keepassdroid.database.save;

import com.keepassdroid.database.PwDbHeaderV3;
import java.io.IOException;
import java.io.OutputStream;
import java.nio.ByteBuffer;
import java.nio.ByteOrder;

public class PwDbHeaderOutputV3 {
    private final PwDbHeaderV3 mHeader;
    private final OutputStream mOS;

    public PwDbHeaderOutputV3(PwDbHeaderV3 header, OutputStream os) {
        mHeader = header;
        mOS = os;
    }

    public void output() throws IOException {
        ByteBuffer buf = ByteBuffer.allocate(PwDbHeaderV3.BUF_SIZE).order(ByteOrder.LITTLE_ENDIAN);
        buf.putInt(mHeader.signature1).putInt(mHeader.signature2).putInt(mHeader.flags).putInt(mHeader.version);
        buf.put(mHeader.masterSeed).put(mHeader.encryptionIV);
        buf.putInt(mHeader.numGroups).putInt(mHeader.numEntries);
        buf.put(mHeader.contentsHash).put(mHeader.transformSeed);
        buf.putInt(mHeader.numKeyEncRounds);
        mOS.write(buf.array());
    }

    public void close() throws IOException {
        mOS.close();
    }
}
