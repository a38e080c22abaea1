// Stand-in for android.content.Context of the Android host: a files folder, string resources,
// the app's granted permissions and a content resolver, on a desktop Java VM. Plain, no drawing.
package android.content;

import android.content.pm.PackageManager;
import android.content.res.AssetManager;
import java.io.File;
import java.util.Map;
import java.util.Set;
import java.util.concurrent.ConcurrentHashMap;

public abstract class Context {
    public static final int MODE_PRIVATE = 0;

    private static final Map<Integer, String> STRINGS = new ConcurrentHashMap<>();
    private static final Set<String> GRANTED = ConcurrentHashMap.newKeySet();
    private static final ContentResolver RESOLVER = new ContentResolver();
    private static File filesDir;

    /** Adds a text to the app's string resources (the stand-in's resources.arsc). */
    public static void putString(int resId, String text) { STRINGS.put(resId, text); }

    /** Grants a permission to the app, as a person would in the system settings. */
    public static void grantPermission(String permission) { GRANTED.add(permission); }

    public static void revokePermission(String permission) { GRANTED.remove(permission); }

    public String getString(int resId) {
        String s = STRINGS.get(resId);
        if (s == null)
            throw new RuntimeException("String resource ID #0x" + Integer.toHexString(resId));
        return s;
    }

    public String getString(int resId, Object... formatArgs) { return String.format(getString(resId), formatArgs); }

    public CharSequence getText(int resId) { return getString(resId); }

    public int checkCallingOrSelfPermission(String permission) {
        return GRANTED.contains(permission) ? PackageManager.PERMISSION_GRANTED : PackageManager.PERMISSION_DENIED;
    }

    public int checkSelfPermission(String permission) { return checkCallingOrSelfPermission(permission); }

    /** The app's private files folder: the system property android.stub.filesdir, else a folder under java.io.tmpdir unique to this process. */
    public File getFilesDir() {
        synchronized (Context.class) {
            if (filesDir == null) {
                String dir = System.getProperty("android.stub.filesdir");
                filesDir = dir != null ? new File(dir)
                        : new File(System.getProperty("java.io.tmpdir"), "android-stub-files-" + ProcessHandle.current().pid());
            }
            filesDir.mkdirs();
            return filesDir;
        }
    }

    public File getCacheDir() {
        File dir = new File(getFilesDir(), "cache");
        dir.mkdirs();
        return dir;
    }

    public ContentResolver getContentResolver() { return RESOLVER; }

    public AssetManager getAssets() { return new AssetManager(); }

    public String getPackageName() { return System.getProperty("android.stub.packagename", "android.stub.app"); }

    public Context getApplicationContext() { return this; }
}
