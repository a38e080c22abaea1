/* Stand-in for the bound library's com.keepassdroid.database.save.PwDbOutput: writes a database to a stream. */
package com.keepassdroid.database.save;

import com.keepassdroid.database.PwDbHeader;
import java.io.IOException;
import java.io.OutputStream;

public abstract class PwDbOutput {
    protected final OutputStream mOS;

    protected PwDbOutput(OutputStream os) {
        mOS = os;
    }

    public abstract void output() throws IOException;

    public abstract PwDbHeader outputHeader(OutputStream os) throws IOException;
}
