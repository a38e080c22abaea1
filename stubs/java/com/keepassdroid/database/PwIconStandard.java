/* Stand-in for the bound library's com.keepassdroid.database.PwIconStandard: a standard icon number. */
package com.keepassdroid.database;

public class PwIconStandard {
    public static final int KEY = 0;
    public static final int TRASH = 43;
    public static final int FOLDER = 48;

    public final int iconId;

    public PwIconStandard(int iconId) {
        this.iconId = iconId;
    }

    public int getIconId() {
        return iconId;
    }
}
