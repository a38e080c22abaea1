// Replacement of the file chooser library's Utils: the logging switch and the permission check.
package group.pals.android.lib.ui.filechooser.utils;

import android.content.Context;
import android.content.pm.PackageManager;
import android.util.Log;

public class Utils {
    /** The log tag of this library. */
    public static final String TAG = "AFC";

    /** Whether the library logs debug output: the level of log tag AFC is DEBUG or lower. */
    public static boolean doLog() { return Log.isLoggable(TAG, Log.DEBUG); }

    /** True when the context holds every one of the permissions. */
    public static boolean hasPermissions(Context context, String... permissions) {
        for (String p : permissions)
            if (context.checkCallingOrSelfPermission(p) != PackageManager.PERMISSION_GRANTED) return false;
        return true;
    }
}
