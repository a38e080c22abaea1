// Stand-in for the keyboard's autofill accessibility service (keepass2android.autofill.AutoFillService).
// It runs from its creation until it is destroyed; events tell it which app is in front
// ("androidapp://" + package), NotifyNewData which app the keyboard data was found for, and
// autofill is available while both match and the keyboard holds data. An interrupt forgets the app.
package keepass2android.autofill;

import android.accessibilityservice.AccessibilityService;
import android.view.accessibility.AccessibilityEvent;
import keepass2android.kbbridge.KeyboardData;

public class AutoFillService extends AccessibilityService {
    private static AutoFillService running;
    private static String searchUrl;
    private static String frontUrl;

    public AutoFillService() { running = this; }

    public static boolean isRunning() { return running != null; }

    public static boolean isAvailable() {
        return isRunning() && searchUrl != null && searchUrl.equals(frontUrl) && KeyboardData.hasData();
    }

    public static void NotifyNewData(String searchUrl) { AutoFillService.searchUrl = searchUrl; }

    @Override
    public void onAccessibilityEvent(AccessibilityEvent event) {
        CharSequence pkg = event == null ? null : event.getPackageName();
        if (pkg != null)
            frontUrl = "androidapp://" + pkg;
    }

    @Override
    public void onInterrupt() { frontUrl = null; }

    @Override
    public void onDestroy() {
        if (running == this)
            running = null;
    }
}
