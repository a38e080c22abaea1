// Replacement of the file chooser library's ContextMenuUtils: a list dialog of string resources
// under a title; choosing one tells the listener the chosen resource id.
package group.pals.android.lib.ui.filechooser.utils.ui;

import android.app.AlertDialog;
import android.content.Context;

public class ContextMenuUtils {
    public interface OnMenuItemClickListener {
        void onClick(int resId);
    }

    public static void showContextMenu(Context context, int iconId, int titleId, Integer[] itemIds, OnMenuItemClickListener listener) {
        showContextMenu(context, iconId, titleId > 0 ? context.getString(titleId) : null, itemIds, listener);
    }

    public static void showContextMenu(Context context, int iconId, String title, final Integer[] itemIds, final OnMenuItemClickListener listener) {
        CharSequence[] items = new CharSequence[itemIds.length];
        for (int i = 0; i < itemIds.length; i++) items[i] = context.getString(itemIds[i]);
        AlertDialog dlg = Dlg.newAlertDlgBuilder(context).setItems(items, (dialog, which) -> {
            if (listener != null) listener.onClick(itemIds[which]);
        }).create();
        if (iconId > 0) dlg.setIcon(iconId);
        dlg.setTitle(title);
        dlg.show();
    }
}
