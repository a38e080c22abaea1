/*
 * Stand-in for the bound library's com.keepassdroid.database.PwGroupV3: a group of a version-3
 * database, with its place in the tree (level, parent, child groups and entries) and its times.
 */
package com.keepassdroid.database;

import java.util.ArrayList;
import java.util.Date;

public class PwGroupV3 extends TimeLoggedNode {
    public static final int BUF_SIZE = 124;
    public static final Date NEVER_EXPIRE = PwEntryV3.NEVER_EXPIRE;

    public ArrayList<PwGroupV3> childGroups = new ArrayList<>();
    public ArrayList<PwEntryV3> childEntries = new ArrayList<>();
    public int groupId;
    public int level;
    public int flags;

    private String name;
    private PwGroupV3 parent;
    private PwIconStandard icon;

    public String getName() {
        return name;
    }

    public void setName(String name) {
        this.name = name;
    }

    public PwGroupIdV3 getId() {
        return new PwGroupIdV3(groupId);
    }

    public void setId(PwGroupIdV3 id) {
        groupId = id.getId();
    }

    public PwGroupV3 getParent() {
        return parent;
    }

    public void setParent(PwGroupV3 parent) {
        this.parent = parent;
    }

    public PwIconStandard getIcon() {
        return icon;
    }

    public void setIcon(PwIconStandard icon) {
        this.icon = icon;
    }

    public void setGroups(ArrayList<PwGroupV3> groups) {
        childGroups = groups;
    }

    public PwGroupV3 getGroupAt(int i) {
        return childGroups.get(i);
    }

    public PwEntryV3 getEntryAt(int i) {
        return childEntries.get(i);
    }

    public void initNewGroup(String nm, PwGroupIdV3 newId) {
        setId(newId);
        setName(nm);
        tCreation = tLastMod = tLastAccess = new PwDate(new Date());
        tExpire = PwEntryV3.PW_NEVER_EXPIRE;
    }

    public void super_initNewGroup(String nm, PwGroupIdV3 newId) {
        initNewGroup(nm, newId);
    }

    /** True when this group is the container or lies anywhere below it. */
    public boolean isContainedIn(PwGroupV3 container) {
        for (PwGroupV3 cur = this; cur != null; cur = cur.parent) {
            if (cur == container) {
                return true;
            }
        }
        return false;
    }

    public void populateBlankFields(PwDatabaseV3 db) {
        if (icon == null) {
            icon = db.iconFactory.getIcon(PwIconStandard.FOLDER);
        }
        if (name == null) {
            name = "";
        }
        if (tCreation == null) {
            tCreation = PwEntryV3.DEFAULT_PWDATE;
        }
        if (tLastMod == null) {
            tLastMod = PwEntryV3.DEFAULT_PWDATE;
        }
        if (tLastAccess == null) {
            tLastAccess = PwEntryV3.DEFAULT_PWDATE;
        }
        if (tExpire == null) {
            tExpire = PwEntryV3.PW_NEVER_EXPIRE;
        }
    }

    public Date getLastMod() {
        return getLastModificationTime();
    }
}
