// Stand-in for the keyboard bridge's shared entry data (keepass2android.kbbridge.KeyboardData): the
// fields of the open entry that the keyboard offers for typing, the entry's name and id, and the
// index of the app's own field set.
package keepass2android.kbbridge;

import java.util.ArrayList;
import java.util.List;

public class KeyboardData {
    public static List<StringForTyping> availableFields = new ArrayList<>();
    public static String entryName;
    public static String entryId;
    public static int kp2aFieldIndex = 0;

    public KeyboardData() {}

    public static boolean hasData() { return availableFields != null && !availableFields.isEmpty(); }

    public static void clear() {
        availableFields = new ArrayList<>();
        entryName = null;
        entryId = null;
        kp2aFieldIndex = 0;
    }
}
