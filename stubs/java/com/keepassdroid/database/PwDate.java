/*
 * Stand-in for the bound library's com.keepassdroid.database.PwDate: a time as the version-3 file
 * packs it in 5 bytes (year 14 bits, month 4, day 5, hour 5, minute 6, second 6, high bits first),
 * in local time.
 */
package com.keepassdroid.database;

import java.util.Arrays;
import java.util.Calendar;
import java.util.Date;

public class PwDate {
    public static final int DATE_SIZE = 5;

    private final byte[] cDate;

    public PwDate(Date date) {
        Calendar cal = Calendar.getInstance();
        cal.setTime(date);
        cDate = pack(cal.get(Calendar.YEAR), cal.get(Calendar.MONTH) + 1, cal.get(Calendar.DAY_OF_MONTH),
                cal.get(Calendar.HOUR_OF_DAY), cal.get(Calendar.MINUTE), cal.get(Calendar.SECOND));
    }

    public PwDate(int year, int month, int day, int hour, int minute, int second) {
        cDate = pack(year, month, day, hour, minute, second);
    }

    private static byte[] pack(int year, int month, int day, int hour, int minute, int second) {
        long bits = ((long) year << 26) | (month << 22) | (day << 17) | (hour << 12) | (minute << 6) | second;
        byte[] buf = new byte[DATE_SIZE];
        for (int i = 0; i < DATE_SIZE; i++) {
            buf[i] = (byte) (bits >>> (8 * (DATE_SIZE - 1 - i)));
        }
        return buf;
    }

    public byte[] getCDate() {
        return cDate.clone();
    }

    public Date getJDate() {
        long bits = 0;
        for (byte b : cDate) {
            bits = (bits << 8) | (b & 0xFF);
        }
        Calendar cal = Calendar.getInstance();
        cal.clear();
        cal.set((int) (bits >>> 26), (int) (bits >>> 22 & 0xF) - 1, (int) (bits >>> 17 & 0x1F),
                (int) (bits >>> 12 & 0x1F), (int) (bits >>> 6 & 0x3F), (int) (bits & 0x3F));
        return cal.getTime();
    }

    @Override
    public boolean equals(Object o) {
        return o instanceof PwDate && Arrays.equals(cDate, ((PwDate) o).cDate);
    }

    @Override
    public int hashCode() {
        return Arrays.hashCode(cDate);
    }
}
