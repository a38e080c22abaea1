// Stand-in for android.view.accessibility.AccessibilityEvent of the Android host: an event from the
// app in front, with that app's package name.
package android.view.accessibility;

public final class AccessibilityEvent {
    private CharSequence packageName;

    public AccessibilityEvent() {}

    public CharSequence getPackageName() { return packageName; }

    public void setPackageName(CharSequence packageName) { this.packageName = packageName; }
}
