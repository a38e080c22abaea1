// Stand-in for android.accessibilityservice.AccessibilityService of the Android host: a service
// that the system creates, hands accessibility events to, interrupts and destroys. Plain: here the
// caller plays the system and calls these methods itself.
package android.accessibilityservice;

import android.content.Context;
import android.view.accessibility.AccessibilityEvent;

public abstract class AccessibilityService extends Context {
    public AccessibilityService() {}

    public abstract void onAccessibilityEvent(AccessibilityEvent event);

    public abstract void onInterrupt();

    public void onDestroy() {}
}
