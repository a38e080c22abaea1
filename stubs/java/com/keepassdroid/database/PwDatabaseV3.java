/*
 * Stand-in for the bound library's com.keepassdroid.database.PwDatabaseV3: a version-3 database.
 * Groups are kept in one flat list in file order, each with its level (0 for a top group); the
 * tree (parents, child groups and entries) is built from it. The master key follows the format:
 * SHA-256 of the password, a key file's key, or SHA-256 of both.
 */
package com.keepassdroid.database;

import java.io.ByteArrayOutputStream;
import java.io.IOException;
import java.io.InputStream;
import java.io.UnsupportedEncodingException;
import java.security.GeneralSecurityException;
import java.security.MessageDigest;
import java.security.SecureRandom;
import java.util.ArrayList;
import java.util.Arrays;
import java.util.List;
import javax.crypto.Cipher;
import javax.crypto.spec.SecretKeySpec;

public class PwDatabaseV3 {
    public static final int DEFAULT_ENCRYPTION_ROUNDS = 300;
    /** The name of the top group that deleted entries are moved to. */
    public static final String BACKUP_GROUP_NAME = "Backup";

    private static final SecureRandom RANDOM = new SecureRandom();

    public byte[] masterKey;
    public byte[] finalKey;
    public String name = "";
    public PwGroupV3 rootGroup;
    public PwIconFactory iconFactory = new PwIconFactory();
    public PwEncryptionAlgorithm algorithm = PwEncryptionAlgorithm.Rjindal;
    public int numKeyEncRounds = DEFAULT_ENCRYPTION_ROUNDS;
    /** Copies of a file's header and of its encrypted bytes, as copyHeader and copyEncrypted were given them. */
    public PwDbHeaderV3 header;
    public byte[] encrypted;

    private List<PwGroupV3> groups = new ArrayList<>();
    private List<PwEntryV3> entries = new ArrayList<>();

    public PwDatabaseV3() {
        rootGroup = createGroup();
        rootGroup.level = -1;
        rootGroup.setName(name);
    }

    public PwEncryptionAlgorithm getEncAlgorithm() {
        return algorithm;
    }

    public int getNumKeyEncRecords() {
        return numKeyEncRounds;
    }

    public long getNumRounds() {
        return numKeyEncRounds;
    }

    public void setNumRounds(long rounds) {
        if (rounds < 0 || rounds > Integer.MAX_VALUE) {
            throw new NumberFormatException("Rounds out of range: " + rounds);
        }
        numKeyEncRounds = (int) rounds;
    }

    /** A version-3 file holds no settings of its own, so the app's settings apply to it. */
    public boolean appSettingsEnabled() {
        return true;
    }

    public void copyEncrypted(byte[] buf, int offset, int size) {
        encrypted = Arrays.copyOfRange(buf, offset, offset + size);
    }

    public void copyHeader(PwDbHeaderV3 header) {
        PwDbHeaderV3 copy = new PwDbHeaderV3();
        copy.masterSeed = header.masterSeed.clone();
        copy.encryptionIV = header.encryptionIV.clone();
        copy.signature1 = header.signature1;
        copy.signature2 = header.signature2;
        copy.flags = header.flags;
        copy.version = header.version;
        copy.numGroups = header.numGroups;
        copy.numEntries = header.numEntries;
        copy.contentsHash = header.contentsHash.clone();
        copy.transformSeed = header.transformSeed.clone();
        copy.numKeyEncRounds = header.numKeyEncRounds;
        this.header = copy;
    }

    public List<PwGroupV3> getGroups() {
        return groups;
    }

    public void setGroups(List<PwGroupV3> grp) {
        groups = grp;
    }

    public List<PwEntryV3> getEntries() {
        return entries;
    }

    public int getRootGroupId() {
        return rootGroup.groupId;
    }

    public PwGroupV3 createGroup() {
        return new PwGroupV3();
    }

    public PwGroupIdV3 newGroupId() {
        PwGroupIdV3 id;
        do {
            id = new PwGroupIdV3(RANDOM.nextInt(Integer.MAX_VALUE - 1) + 1);
        } while (isGroupIdUsed(id));
        return id;
    }

    protected boolean isGroupIdUsed(PwGroupIdV3 id) {
        for (PwGroupV3 group : groups) {
            if (group.groupId == id.getId()) {
                return true;
            }
        }
        return false;
    }

    /** The groups one level below parent: those after it in the list, up to the next group at its level or above. */
    public ArrayList<PwGroupV3> getGrpChildren(PwGroupV3 parent) {
        ArrayList<PwGroupV3> kids = new ArrayList<>();
        for (int i = groups.indexOf(parent) + 1; i < groups.size(); i++) {
            PwGroupV3 group = groups.get(i);
            if (group.level <= parent.level) {
                break;
            }
            if (group.level == parent.level + 1) {
                kids.add(group);
            }
        }
        return kids;
    }

    public ArrayList<PwGroupV3> getGrpRoots() {
        return getGrpChildren(rootGroup);
    }

    public ArrayList<PwEntryV3> getEntries(PwGroupV3 parent) {
        ArrayList<PwEntryV3> list = new ArrayList<>();
        for (PwEntryV3 entry : entries) {
            if (entry.groupId == parent.groupId) {
                list.add(entry);
            }
        }
        return list;
    }

    /** Builds the tree below currentGroup (below the root group when null) from the flat lists. */
    public void constructTree(PwGroupV3 currentGroup) {
        if (currentGroup == null) {
            currentGroup = rootGroup;
        }
        currentGroup.setGroups(getGrpChildren(currentGroup));
        currentGroup.childEntries = getEntries(currentGroup);
        for (PwEntryV3 entry : currentGroup.childEntries) {
            entry.setParent(currentGroup);
        }
        for (PwGroupV3 group : currentGroup.childGroups) {
            group.setParent(currentGroup);
            constructTree(group);
        }
    }

    public void addGroupTo(PwGroupV3 newGroup, PwGroupV3 parent) {
        newGroup.setParent(parent);
        newGroup.level = parent.level + 1;
        parent.childGroups.add(newGroup);
        int at = groups.indexOf(parent) + 1;
        while (at < groups.size() && groups.get(at).level > parent.level) {
            at++;
        }
        groups.add(at, newGroup);
    }

    public void removeGroupFrom(PwGroupV3 remove, PwGroupV3 parent) {
        parent.childGroups.remove(remove);
        int at = groups.indexOf(remove);
        if (at >= 0) {
            groups.remove(at);
            while (at < groups.size() && groups.get(at).level > remove.level) {
                groups.remove(at);
            }
        }
    }

    public void addEntryTo(PwEntryV3 newEntry, PwGroupV3 parent) {
        parent.childEntries.add(newEntry);
        newEntry.setParent(parent);
        entries.add(newEntry);
    }

    public void removeEntryFrom(PwEntryV3 remove, PwGroupV3 parent) {
        if (parent != null) {
            parent.childEntries.remove(remove);
        }
        entries.remove(remove);
    }

    public void super_addGroupTo(PwGroupV3 newGroup, PwGroupV3 parent) {
        addGroupTo(newGroup, parent);
    }

    public void super_removeGroupFrom(PwGroupV3 remove, PwGroupV3 parent) {
        removeGroupFrom(remove, parent);
    }

    public void super_addEntryTo(PwEntryV3 newEntry, PwGroupV3 parent) {
        addEntryTo(newEntry, parent);
    }

    public void super_removeEntryFrom(PwEntryV3 remove, PwGroupV3 parent) {
        removeEntryFrom(remove, parent);
    }

    public void deleteEntry(PwEntryV3 entry) {
        removeEntryFrom(entry, entry.getParent());
    }

    public void undoDeleteEntry(PwEntryV3 entry, PwGroupV3 origParent) {
        addEntryTo(entry, origParent);
    }

    public boolean isBackup(PwGroupV3 group) {
        return group != null && group.level == 0 && BACKUP_GROUP_NAME.equals(group.getName());
    }

    /** False for a null group, and when omitBackup is set for the backup group and the groups below it. */
    public boolean isGroupSearchable(PwGroupV3 group, boolean omitBackup) {
        if (group == null) {
            return false;
        }
        for (PwGroupV3 cur = group; omitBackup && cur != null; cur = cur.getParent()) {
            if (isBackup(cur)) {
                return false;
            }
        }
        return true;
    }

    public boolean super_isGroupSearchable(PwGroupV3 group, boolean omitBackup) {
        return isGroupSearchable(group, omitBackup);
    }

    public PwGroupV3 getRecycleBin() {
        for (PwGroupV3 group : getGrpRoots()) {
            if (isBackup(group)) {
                return group;
            }
        }
        return null;
    }

    /** An entry can go to the backup group unless it is already there; groups are deleted outright. */
    public boolean canRecycle(PwEntryV3 entry) {
        return isGroupSearchable(entry.getParent(), true);
    }

    public boolean canRecycle(PwGroupV3 group) {
        return false;
    }

    public void recycle(PwEntryV3 entry) {
        PwGroupV3 bin = getRecycleBin();
        if (bin == null) {
            bin = createGroup();
            bin.initNewGroup(BACKUP_GROUP_NAME, newGroupId());
            bin.setIcon(iconFactory.getIcon(PwIconStandard.TRASH));
            addGroupTo(bin, rootGroup);
        }
        removeEntryFrom(entry, entry.getParent());
        addEntryTo(entry, bin);
        entry.touchLocation();
    }

    public void undoRecycle(PwEntryV3 entry, PwGroupV3 origParent) {
        removeEntryFrom(entry, entry.getParent());
        addEntryTo(entry, origParent);
    }

    public void setMasterKey(String key, InputStream keyfileStream) throws IOException {
        masterKey = getMasterKey(key, keyfileStream);
    }

    public byte[] getMasterKey(String key, InputStream keyfileStream) throws IOException {
        boolean hasPassword = key != null && key.length() > 0;
        if (!hasPassword && keyfileStream == null) {
            throw new IllegalArgumentException("Key cannot be empty.");
        }
        if (!hasPassword) {
            return getFileKey(keyfileStream);
        }
        if (keyfileStream == null) {
            return getPasswordKey(key);
        }
        return getCompositeKey(key, keyfileStream);
    }

    protected byte[] getCompositeKey(String key, InputStream keyfileStream) throws IOException {
        MessageDigest md = sha256();
        md.update(getPasswordKey(key));
        md.update(getFileKey(keyfileStream));
        return md.digest();
    }

    public byte[] getPasswordKey(String key) throws IOException {
        return getPasswordKey(key, "UTF-8");
    }

    protected byte[] getPasswordKey(String key, String encoding) throws IOException {
        if (key == null) {
            throw new IllegalArgumentException("Key cannot be empty.");
        }
        try {
            return sha256().digest(key.getBytes(encoding));
        } catch (UnsupportedEncodingException e) {
            throw new IOException("Unsupported encoding: " + encoding, e);
        }
    }

    /** A key file's key: its 32 raw bytes, its 64 hex digits decoded, or else SHA-256 of its content. */
    protected byte[] getFileKey(InputStream keyfileStream) throws IOException {
        if (keyfileStream == null) {
            throw new IllegalArgumentException("Key file cannot be empty.");
        }
        ByteArrayOutputStream buf = new ByteArrayOutputStream();
        keyfileStream.transferTo(buf);
        byte[] content = buf.toByteArray();
        if (content.length == 32) {
            return content;
        }
        if (content.length == 64) {
            String hex = new String(content, "US-ASCII");
            if (hex.matches("[0-9a-fA-F]{64}")) {
                return hexStringToByteArray(hex);
            }
        }
        return sha256().digest(content);
    }

    public static byte[] hexStringToByteArray(String s) {
        byte[] data = new byte[s.length() / 2];
        for (int i = 0; i < data.length; i++) {
            data[i] = (byte) ((Character.digit(s.charAt(2 * i), 16) << 4) + Character.digit(s.charAt(2 * i + 1), 16));
        }
        return data;
    }

    /**
     * finalKey = SHA-256(masterSeed ‖ SHA-256(masterKey encrypted numRounds times with AES-256-ECB
     * keyed by masterSeed2)).
     */
    public void makeFinalKey(byte[] masterSeed, byte[] masterSeed2, int numRounds) throws IOException {
        if (masterKey == null) {
            throw new IllegalStateException("The master key is not set.");
        }
        try {
            Cipher cipher = Cipher.getInstance("AES/ECB/NoPadding");
            cipher.init(Cipher.ENCRYPT_MODE, new SecretKeySpec(masterSeed2, "AES"));
            byte[] key = masterKey.clone();
            for (int i = 0; i < numRounds; i++) {
                cipher.update(key, 0, key.length, key, 0);
            }
            MessageDigest md = sha256();
            md.update(masterSeed);
            md.update(sha256().digest(key));
            finalKey = md.digest();
        } catch (GeneralSecurityException e) {
            throw new IOException(e);
        }
    }

    static MessageDigest sha256() {
        try {
            return MessageDigest.getInstance("SHA-256");
        } catch (GeneralSecurityException e) {
            throw new IllegalStateException(e);
        }
    }
}
