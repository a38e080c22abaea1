// Stand-in for android.content.Intent of the Android host: an action, a target class, data and extras.
package android.content;

import android.net.Uri;
import android.os.Bundle;
import android.os.Parcelable;

public class Intent {
    public static final String ACTION_VIEW = "android.intent.action.VIEW";

    private String action;
    private String className;
    private Uri data;
    private final Bundle extras = new Bundle();

    public Intent() {}

    public Intent(String action) { this.action = action; }

    public Intent(Context packageContext, Class<?> cls) { this.className = cls.getName(); }

    public Intent(Intent other) {
        action = other.action;
        className = other.className;
        data = other.data;
        extras.putAll(other.extras);
    }

    public String getAction() { return action; }

    public Intent setAction(String action) { this.action = action; return this; }

    /** The class name of the activity this intent starts, or null. */
    public String getClassName() { return className; }

    public Intent setClassName(Context packageContext, String className) { this.className = className; return this; }

    public Uri getData() { return data; }

    public Intent setData(Uri data) { this.data = data; return this; }

    public Intent putExtra(String name, String value) { extras.putString(name, value); return this; }

    public Intent putExtra(String name, boolean value) { extras.putBoolean(name, value); return this; }

    public Intent putExtra(String name, int value) { extras.putInt(name, value); return this; }

    public Intent putExtra(String name, long value) { extras.putLong(name, value); return this; }

    public Intent putExtra(String name, Parcelable value) { extras.putParcelable(name, value); return this; }

    public Intent putExtra(String name, Bundle value) { extras.putBundle(name, value); return this; }

    public Intent putExtras(Bundle values) { extras.putAll(values); return this; }

    public boolean hasExtra(String name) { return extras.containsKey(name); }

    public String getStringExtra(String name) { return extras.getString(name); }

    public boolean getBooleanExtra(String name, boolean defaultValue) { return extras.getBoolean(name, defaultValue); }

    public int getIntExtra(String name, int defaultValue) { return extras.getInt(name, defaultValue); }

    public long getLongExtra(String name, long defaultValue) { return extras.getLong(name, defaultValue); }

    public <T extends Parcelable> T getParcelableExtra(String name) { return extras.getParcelable(name); }

    public Bundle getBundleExtra(String name) { return extras.getBundle(name); }

    /** A copy of the extras, or null when there are none. */
    public Bundle getExtras() { return extras.isEmpty() ? null : new Bundle(extras); }

    public void removeExtra(String name) { extras.remove(name); }

    @Override
    public String toString() { return "Intent { act=" + action + " cmp=" + className + " dat=" + data + " " + extras + " }"; }
}
