// Stand-in for android.app.Dialog of the Android host, with no drawing: showing a dialog keeps it
// (getLastShownDialog) so that a caller can read its text and press its buttons as a person would.
package android.app;

import android.content.Context;
import android.content.DialogInterface;

public class Dialog implements DialogInterface {
    private static volatile Dialog lastShown;

    private final Context context;
    private CharSequence title;
    private boolean showing, cancelable = true;
    private OnCancelListener onCancel;
    private OnDismissListener onDismiss;

    public Dialog(Context context) { this.context = context; }

    /** The dialog shown last, or null (stand-in reader). */
    public static Dialog getLastShownDialog() { return lastShown; }

    public final Context getContext() { return context; }

    public void setTitle(CharSequence title) { this.title = title; }

    public void setTitle(int titleId) { setTitle(context.getString(titleId)); }

    /** The title set, or null (stand-in reader). */
    public CharSequence getTitle() { return title; }

    public void setCancelable(boolean flag) { cancelable = flag; }

    public boolean isCancelable() { return cancelable; }

    public void setOnCancelListener(OnCancelListener listener) { onCancel = listener; }

    public void setOnDismissListener(OnDismissListener listener) { onDismiss = listener; }

    public void show() {
        showing = true;
        lastShown = this;
    }

    public boolean isShowing() { return showing; }

    @Override
    public void cancel() {
        if (!showing) return;
        if (onCancel != null) onCancel.onCancel(this);
        dismiss();
    }

    @Override
    public void dismiss() {
        if (!showing) return;
        showing = false;
        if (onDismiss != null) onDismiss.onDismiss(this);
    }
}
