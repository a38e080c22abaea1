// Replacement of the file chooser library's Dlg: toasts and the info, error and yes/no dialogs.
package group.pals.android.lib.ui.filechooser.utils.ui;

import android.app.AlertDialog;
import android.app.Dialog;
import android.content.Context;
import android.content.DialogInterface;
import android.widget.Toast;

public class Dlg {
    public static final int LENGTH_SHORT = Toast.LENGTH_SHORT;
    public static final int LENGTH_LONG = Toast.LENGTH_LONG;

    /** Icon ids of the dialogs (the host's android.R.drawable.ic_dialog_info and ic_dialog_alert). */
    static final int ICON_INFO = 0x0108009b, ICON_ALERT = 0x01080027;

    public static void toast(Context context, CharSequence msg, int duration) { Toast.makeText(context, msg, duration).show(); }

    public static void toast(Context context, int msgId, int duration) { toast(context, context.getText(msgId), duration); }

    public static void showInfo(Context context, CharSequence msg, DialogInterface.OnDismissListener listener) {
        AlertDialog dlg = newAlertDlg(context);
        dlg.setIcon(ICON_INFO);
        dlg.setTitle("Info");
        dlg.setMessage(msg);
        dlg.setButton(DialogInterface.BUTTON_NEGATIVE, "OK", null);
        dlg.setOnDismissListener(listener);
        dlg.show();
    }

    public static void showInfo(Context context, int msgId, DialogInterface.OnDismissListener listener) { showInfo(context, context.getText(msgId), listener); }

    public static void showInfo(Context context, CharSequence msg) { showInfo(context, msg, null); }

    public static void showInfo(Context context, int msgId) { showInfo(context, context.getText(msgId)); }

    public static void showError(Context context, CharSequence msg, DialogInterface.OnCancelListener listener) {
        AlertDialog dlg = newAlertDlg(context);
        dlg.setIcon(ICON_ALERT);
        dlg.setTitle("Error");
        dlg.setMessage(msg);
        dlg.setButton(DialogInterface.BUTTON_NEGATIVE, "Cancel", (d, which) -> d.cancel());
        dlg.setOnCancelListener(listener);
        dlg.show();
    }

    public static void showError(Context context, int msgId, DialogInterface.OnCancelListener listener) { showError(context, context.getText(msgId), listener); }

    public static void showUnknownError(Context context, Throwable t, DialogInterface.OnCancelListener listener) {
        showError(context, "Unknown error: " + (t == null ? "" : t.getMessage()), listener);
    }

    /** Asks yes or no: yes reaches onYes, no (or backing out) cancels the dialog, which reaches onNo. */
    public static void confirmYesno(Context context, CharSequence msg, DialogInterface.OnClickListener onYes, DialogInterface.OnCancelListener onNo) {
        AlertDialog dlg = newAlertDlg(context);
        dlg.setIcon(ICON_ALERT);
        dlg.setTitle("Confirmation");
        dlg.setMessage(msg);
        dlg.setButton(DialogInterface.BUTTON_POSITIVE, "Yes", onYes);
        dlg.setButton(DialogInterface.BUTTON_NEGATIVE, "No", (d, which) -> d.cancel());
        dlg.setOnCancelListener(onNo);
        dlg.show();
    }

    public static void confirmYesno(Context context, CharSequence msg, DialogInterface.OnClickListener onYes) { confirmYesno(context, msg, onYes, null); }

    public static Dialog newDlg(Context context) {
        Dialog dlg = new Dialog(context);
        dlg.setCancelable(true);
        return dlg;
    }

    public static AlertDialog newAlertDlg(Context context) { return newAlertDlgBuilder(context).create(); }

    public static AlertDialog.Builder newAlertDlgBuilder(Context context) { return new AlertDialog.Builder(context).setCancelable(true); }
}
