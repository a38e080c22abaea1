/*
 * Stand-in for the bound library's com.keepassdroid.database.ITimeLogger: the times and usage
 * count that entries and groups keep.
 */
package com.keepassdroid.database;

import java.util.Date;

public interface ITimeLogger {
    Date getCreationTime();
    void setCreationTime(Date date);
    Date getLastModificationTime();
    void setLastModificationTime(Date date);
    Date getLastAccessTime();
    void setLastAccessTime(Date date);
    Date getExpiryTime();
    void setExpiryTime(Date date);
    boolean expires();
    void setExpires(boolean expires);
    long getUsageCount();
    void setUsageCount(long count);
    Date getLocationChanged();
    void setLocationChanged(Date date);
}
