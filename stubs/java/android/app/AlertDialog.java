// Stand-in for android.app.AlertDialog of the Android host, with no drawing: a title, a message,
// up to three buttons or a list of items; getMessage, getButtonText, getItems, clickButton and
// clickItem let a caller read it and press it as a person would.
package android.app;

import android.content.Context;
import android.content.DialogInterface;

public class AlertDialog extends Dialog {
    private CharSequence message;
    private int iconId;
    private final CharSequence[] buttonTexts = new CharSequence[3];
    private final OnClickListener[] buttonListeners = new OnClickListener[3];
    private CharSequence[] items;
    private OnClickListener itemsListener;

    protected AlertDialog(Context context) { super(context); }

    public void setMessage(CharSequence message) { this.message = message; }

    public CharSequence getMessage() { return message; }

    public void setIcon(int resId) { iconId = resId; }

    /** The icon resource id set, or 0 (stand-in reader). */
    public int getIconId() { return iconId; }

    public void setButton(int whichButton, CharSequence text, OnClickListener listener) {
        buttonTexts[-1 - whichButton] = text;
        buttonListeners[-1 - whichButton] = listener;
    }

    /** The text of a button (DialogInterface.BUTTON_…), or null when it has none (stand-in reader). */
    public CharSequence getButtonText(int whichButton) { return buttonTexts[-1 - whichButton]; }

    /** The list items, or null (stand-in reader). */
    public CharSequence[] getItems() { return items == null ? null : items.clone(); }

    /** Presses a button as a person would: its listener is told, then the dialog is dismissed. */
    public void clickButton(int whichButton) {
        if (!isShowing() || buttonTexts[-1 - whichButton] == null)
            throw new IllegalStateException("no such button is shown: " + whichButton);
        OnClickListener l = buttonListeners[-1 - whichButton];
        if (l != null) l.onClick(this, whichButton);
        dismiss();
    }

    /** Chooses a list item as a person would: the items listener is told its position, then the dialog is dismissed. */
    public void clickItem(int position) {
        if (!isShowing() || items == null || position < 0 || position >= items.length)
            throw new IllegalStateException("no such item is shown: " + position);
        if (itemsListener != null) itemsListener.onClick(this, position);
        dismiss();
    }

    public static class Builder {
        private final Context context;
        private CharSequence title, message;
        private int iconId;
        private final CharSequence[] buttonTexts = new CharSequence[3];
        private final OnClickListener[] buttonListeners = new OnClickListener[3];
        private CharSequence[] items;
        private OnClickListener itemsListener;
        private boolean cancelable = true;
        private OnCancelListener onCancel;
        private OnDismissListener onDismiss;

        public Builder(Context context) { this.context = context; }

        public Context getContext() { return context; }

        public Builder setTitle(CharSequence title) { this.title = title; return this; }

        public Builder setTitle(int titleId) { return setTitle(context.getString(titleId)); }

        public Builder setMessage(CharSequence message) { this.message = message; return this; }

        public Builder setMessage(int messageId) { return setMessage(context.getString(messageId)); }

        public Builder setIcon(int iconId) { this.iconId = iconId; return this; }

        private Builder button(int which, CharSequence text, OnClickListener listener) {
            buttonTexts[-1 - which] = text;
            buttonListeners[-1 - which] = listener;
            return this;
        }

        public Builder setPositiveButton(CharSequence text, OnClickListener listener) { return button(BUTTON_POSITIVE, text, listener); }

        public Builder setPositiveButton(int textId, OnClickListener listener) { return setPositiveButton(context.getString(textId), listener); }

        public Builder setNegativeButton(CharSequence text, OnClickListener listener) { return button(BUTTON_NEGATIVE, text, listener); }

        public Builder setNegativeButton(int textId, OnClickListener listener) { return setNegativeButton(context.getString(textId), listener); }

        public Builder setNeutralButton(CharSequence text, OnClickListener listener) { return button(BUTTON_NEUTRAL, text, listener); }

        public Builder setItems(CharSequence[] items, OnClickListener listener) {
            this.items = items;
            itemsListener = listener;
            return this;
        }

        public Builder setCancelable(boolean cancelable) { this.cancelable = cancelable; return this; }

        public Builder setOnCancelListener(OnCancelListener listener) { onCancel = listener; return this; }

        public Builder setOnDismissListener(OnDismissListener listener) { onDismiss = listener; return this; }

        public AlertDialog create() {
            AlertDialog d = new AlertDialog(context);
            d.setTitle(title);
            d.setMessage(message);
            d.setIcon(iconId);
            for (int i = 0; i < 3; i++)
                if (buttonTexts[i] != null) d.setButton(-1 - i, buttonTexts[i], buttonListeners[i]);
            d.items = items;
            d.itemsListener = itemsListener;
            d.setCancelable(cancelable);
            d.setOnCancelListener(onCancel);
            d.setOnDismissListener(onDismiss);
            return d;
        }

        public AlertDialog show() {
            AlertDialog d = create();
            d.show();
            return d;
        }
    }
}
