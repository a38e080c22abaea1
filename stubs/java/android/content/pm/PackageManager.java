// Stand-in for android.content.pm.PackageManager of the Android host: the permission check results.
package android.content.pm;

public abstract class PackageManager {
    public static final int PERMISSION_GRANTED = 0;
    public static final int PERMISSION_DENIED = -1;
}
