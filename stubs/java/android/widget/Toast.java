// Stand-in for android.widget.Toast of the Android host, with no drawing: a shown toast is kept
// (getLastShownToast) so that a caller can read its text.
package android.widget;

import android.content.Context;

public class Toast {
    public static final int LENGTH_SHORT = 0;
    public static final int LENGTH_LONG = 1;

    private static volatile Toast lastShown;

    private final Context context;
    private CharSequence text;
    private int duration;

    public Toast(Context context) { this.context = context; }

    public static Toast makeText(Context context, CharSequence text, int duration) {
        Toast t = new Toast(context);
        t.text = text;
        t.duration = duration;
        return t;
    }

    public static Toast makeText(Context context, int resId, int duration) { return makeText(context, context.getText(resId), duration); }

    /** The toast shown last, or null (stand-in reader). */
    public static Toast getLastShownToast() { return lastShown; }

    public void setText(CharSequence s) { text = s; }

    /** The text shown (stand-in reader). */
    public CharSequence getText() { return text; }

    public int getDuration() { return duration; }

    public void setDuration(int duration) { this.duration = duration; }

    public void show() { lastShown = this; }
}
