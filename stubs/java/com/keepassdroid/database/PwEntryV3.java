/*
 * Stand-in for the bound library's com.keepassdroid.database.PwEntryV3: an entry of a version-3
 * database (title, user name, password, URL, notes, one attachment, its times and its group).
 */
package com.keepassdroid.database;

import java.nio.ByteBuffer;
import java.nio.charset.StandardCharsets;
import java.security.SecureRandom;
import java.util.Arrays;
import java.util.Date;
import java.util.UUID;

public class PwEntryV3 extends TimeLoggedNode implements Cloneable {
    public static final String PMS_ID_BINDESC = "bin-stream";
    public static final String PMS_ID_TITLE = "Meta-Info";
    public static final String PMS_ID_USER = "SYSTEM";
    public static final String PMS_ID_URL = "$";
    protected static final String PMS_TAN_ENTRY = "<TAN>";

    /** The time that stands for "never expires". */
    public static final PwDate PW_NEVER_EXPIRE = new PwDate(2999, 12, 28, 23, 59, 59);
    /** The same time as older writers stored it, one day early; it also means "never". */
    public static final PwDate PW_NEVER_EXPIRE_BUG = new PwDate(2999, 12, 27, 23, 59, 59);
    public static final Date NEVER_EXPIRE = PW_NEVER_EXPIRE.getJDate();
    public static final Date NEVER_EXPIRE_BUG = PW_NEVER_EXPIRE_BUG.getJDate();
    /** The time given to blank time fields. */
    public static final PwDate DEFAULT_PWDATE = new PwDate(1970, 1, 1, 0, 0, 0);
    public static final Date DEFAULT_DATE = DEFAULT_PWDATE.getJDate();

    private static final SecureRandom RANDOM = new SecureRandom();

    public byte[] uuid;
    public int groupId;
    public String additional;
    public String binaryDesc;

    private String title;
    private String username;
    private String url;
    private byte[] password;
    private byte[] binaryData;
    private PwIconStandard icon;
    private PwGroupV3 parent;

    public PwEntryV3() {
    }

    public PwEntryV3(PwGroupV3 p) {
        this(p, true, true);
    }

    public PwEntryV3(PwGroupV3 p, boolean initId, boolean initDates) {
        parent = p;
        groupId = p.groupId;
        icon = new PwIconStandard(PwIconStandard.KEY);
        if (initId) {
            uuid = new byte[16];
            RANDOM.nextBytes(uuid);
        }
        if (initDates) {
            tCreation = tLastMod = tLastAccess = new PwDate(new Date());
            tExpire = PW_NEVER_EXPIRE;
        }
    }

    public static PwEntryV3 getInstance(PwGroupV3 parent) {
        return new PwEntryV3(parent);
    }

    public static PwEntryV3 getInstance(PwGroupV3 parent, boolean initId, boolean initDates) {
        return new PwEntryV3(parent, initId, initDates);
    }

    public static boolean IsNever(Date date) {
        PwDate pwDate = new PwDate(date);
        return pwDate.equals(PW_NEVER_EXPIRE) || pwDate.equals(PW_NEVER_EXPIRE_BUG);
    }

    public String getTitle() {
        return title;
    }

    public void setTitle(String title, PwDatabaseV3 db) {
        this.title = title;
    }

    public String getUsername() {
        return username;
    }

    public void setUsername(String user, PwDatabaseV3 db) {
        username = user;
    }

    public String getUrl() {
        return url;
    }

    public void setUrl(String url, PwDatabaseV3 db) {
        this.url = url;
    }

    public String getNotes() {
        return additional;
    }

    public void setNotes(String notes, PwDatabaseV3 db) {
        additional = notes;
    }

    public String getPassword() {
        return password == null ? "" : new String(password, StandardCharsets.UTF_8);
    }

    public void setPassword(String pass, PwDatabaseV3 db) {
        password = pass.getBytes(StandardCharsets.UTF_8);
    }

    public byte[] getPasswordBytes() {
        return password;
    }

    public void setPassword(byte[] buf, int offset, int len) {
        password = Arrays.copyOfRange(buf, offset, offset + len);
    }

    public byte[] getBinaryData() {
        return binaryData;
    }

    public void setBinaryData(byte[] buf, int offset, int len) {
        binaryData = Arrays.copyOfRange(buf, offset, offset + len);
    }

    public UUID getUUID() {
        ByteBuffer bb = ByteBuffer.wrap(uuid);
        return new UUID(bb.getLong(), bb.getLong());
    }

    public void setUUID(UUID u) {
        uuid = ByteBuffer.allocate(16).putLong(u.getMostSignificantBits()).putLong(u.getLeastSignificantBits()).array();
    }

    public PwIconStandard getIcon() {
        return icon;
    }

    public void setIcon(PwIconStandard icon) {
        this.icon = icon;
    }

    public PwGroupV3 getParent() {
        return parent;
    }

    public void setParent(PwGroupV3 parent) {
        this.parent = parent;
        groupId = parent.groupId;
    }

    /** An entry of this shape holds the writing program's own settings, not a password. */
    public boolean isMetaStream() {
        return binaryData != null && additional != null && !additional.isEmpty()
                && PMS_ID_BINDESC.equals(binaryDesc) && PMS_ID_TITLE.equals(title)
                && PMS_ID_USER.equals(username) && PMS_ID_URL.equals(url);
    }

    public boolean isTan() {
        return PMS_TAN_ENTRY.equals(title);
    }

    public String getDisplayTitle() {
        return isTan() ? PMS_TAN_ENTRY + " " + username : title;
    }

    public void populateBlankFields(PwDatabaseV3 db) {
        if (icon == null) {
            icon = db.iconFactory.getIcon(PwIconStandard.KEY);
        }
        if (uuid == null) {
            uuid = new byte[16];
            RANDOM.nextBytes(uuid);
        }
        if (title == null) {
            title = "";
        }
        if (username == null) {
            username = "";
        }
        if (url == null) {
            url = "";
        }
        if (password == null) {
            password = new byte[0];
        }
        if (additional == null) {
            additional = "";
        }
        if (binaryDesc == null) {
            binaryDesc = "";
        }
        if (binaryData == null) {
            binaryData = new byte[0];
        }
        if (tCreation == null) {
            tCreation = DEFAULT_PWDATE;
        }
        if (tLastMod == null) {
            tLastMod = DEFAULT_PWDATE;
        }
        if (tLastAccess == null) {
            tLastAccess = DEFAULT_PWDATE;
        }
        if (tExpire == null) {
            tExpire = PW_NEVER_EXPIRE;
        }
    }

    @Override
    public Object clone() {
        try {
            PwEntryV3 copy = (PwEntryV3) super.clone();
            copy.uuid = uuid == null ? null : uuid.clone();
            copy.password = password == null ? null : password.clone();
            copy.binaryData = binaryData == null ? null : binaryData.clone();
            return copy;
        } catch (CloneNotSupportedException e) {
            throw new IllegalStateException(e);
        }
    }

    public void touchLocation() {
        locationChanged = new Date();
    }
}
