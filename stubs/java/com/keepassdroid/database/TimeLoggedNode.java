/*
 * Part of the stand-in for the bound library's com.keepassdroid.database package: the times, usage
 * count and expiry that a version-3 entry and group both keep (their ITimeLogger side), in one place.
 */
package com.keepassdroid.database;

import java.util.Date;

abstract class TimeLoggedNode implements ITimeLogger {
    public PwDate tCreation;
    public PwDate tLastMod;
    public PwDate tLastAccess;
    public PwDate tExpire;

    private long usageCount;
    protected Date locationChanged;

    public abstract PwGroupV3 getParent();

    public void touch(boolean modified, boolean touchParents) {
        PwDate now = new PwDate(new Date());
        tLastAccess = now;
        if (modified) {
            tLastMod = now;
        }
        usageCount++;
        if (touchParents && getParent() != null) {
            getParent().touch(modified, true);
        }
    }

    public Date getCreationTime() {
        return tCreation == null ? null : tCreation.getJDate();
    }

    public void setCreationTime(Date date) {
        tCreation = new PwDate(date);
    }

    public Date getLastModificationTime() {
        return tLastMod == null ? null : tLastMod.getJDate();
    }

    public void setLastModificationTime(Date date) {
        tLastMod = new PwDate(date);
    }

    public Date getLastAccessTime() {
        return tLastAccess == null ? null : tLastAccess.getJDate();
    }

    public void setLastAccessTime(Date date) {
        tLastAccess = new PwDate(date);
    }

    public Date getExpiryTime() {
        return tExpire == null ? null : tExpire.getJDate();
    }

    public void setExpiryTime(Date date) {
        tExpire = new PwDate(date);
    }

    public boolean expires() {
        return tExpire != null && !PwEntryV3.IsNever(tExpire.getJDate());
    }

    public void setExpires(boolean expires) {
        if (!expires) {
            tExpire = PwEntryV3.PW_NEVER_EXPIRE;
        }
    }

    public long getUsageCount() {
        return usageCount;
    }

    public void setUsageCount(long count) {
        usageCount = count;
    }

    public Date getLocationChanged() {
        return locationChanged;
    }

    public void setLocationChanged(Date date) {
        locationChanged = date;
    }
}
