// Replacement of the file chooser library's AfcSearchView, with no drawing: a search button that
// opens a text field, a close button; text typed into the field is submitted to the query listener
// once no more text has been typed for the submission delay.
package group.pals.android.lib.ui.filechooser.ui.widget;

import android.content.Context;
import android.util.AttributeSet;
import android.view.View;
import android.widget.EditText;
import android.widget.LinearLayout;
import java.util.Timer;
import java.util.TimerTask;

public class AfcSearchView extends LinearLayout {
    public interface OnQueryTextListener {
        void onQueryTextSubmit(String query);
    }

    public interface OnStateChangeListener {
        void onOpen();

        void onClose();
    }

    private static final Timer TIMER = new Timer("AfcSearchView", true);

    private final View buttonSearch, buttonClose;
    private final EditText textSearch;
    private boolean iconified = true, closable = true;
    private int delayTimeSubmission = 500;
    private TimerTask pendingSubmission;
    private OnQueryTextListener onQueryTextListener;
    private OnStateChangeListener onStateChangeListener;

    public AfcSearchView(Context context) { this(context, null); }

    public AfcSearchView(Context context, AttributeSet attrs) {
        super(context, attrs);
        addView(buttonSearch = new View(context));
        addView(textSearch = new EditText(context));
        addView(buttonClose = new View(context));
        textSearch.addTextChangedListener(s -> scheduleSubmission());
        updateViewsVisibility(true, false);
    }

    private synchronized void scheduleSubmission() {
        if (pendingSubmission != null) pendingSubmission.cancel();
        pendingSubmission = null;
        if (iconified) return;
        final String query = textSearch.getText().toString();
        pendingSubmission = new TimerTask() {
            @Override
            public void run() {
                OnQueryTextListener listener;
                synchronized (AfcSearchView.this) {
                    if (pendingSubmission != this) return;
                    pendingSubmission = null;
                    listener = onQueryTextListener;
                }
                if (listener != null) listener.onQueryTextSubmit(query);
            }
        };
        TIMER.schedule(pendingSubmission, Math.max(0, delayTimeSubmission));
    }

    /** Shows the text field (and the close button when closable) or, collapsed, the search button alone. */
    protected void updateViewsVisibility(boolean collapsed, boolean showSoftKeyboard) {
        iconified = collapsed;
        buttonSearch.setVisibility(collapsed ? VISIBLE : GONE);
        textSearch.setVisibility(collapsed ? GONE : VISIBLE);
        buttonClose.setVisibility(!collapsed && closable ? VISIBLE : GONE);
        if (showSoftKeyboard) textSearch.requestFocus();
        else textSearch.clearFocus();
    }

    /** Opens the search field, as pressing the search button does. */
    public void open() {
        if (!iconified) return;
        updateViewsVisibility(false, true);
        if (onStateChangeListener != null) onStateChangeListener.onOpen();
    }

    /** Clears and closes the search field, as pressing the close button does; a view that is not closable stays open. */
    public void close() {
        if (iconified || !closable) return;
        updateViewsVisibility(true, false);
        textSearch.setText("");
        if (onStateChangeListener != null) onStateChangeListener.onClose();
    }

    public boolean isIconified() { return iconified; }

    public boolean isClosable() { return closable; }

    public void setClosable(boolean closable) {
        this.closable = closable;
        buttonClose.setVisibility(!iconified && closable ? VISIBLE : GONE);
    }

    public int getDelayTimeSubmission() { return delayTimeSubmission; }

    public void setDelayTimeSubmission(int delayTimeSubmission) { this.delayTimeSubmission = delayTimeSubmission; }

    public CharSequence getSearchText() { return textSearch.getText(); }

    public OnQueryTextListener getOnQueryTextListener() { return onQueryTextListener; }

    public void setOnQueryTextListener(OnQueryTextListener listener) { onQueryTextListener = listener; }

    public OnStateChangeListener getOnStateChangeListener() { return onStateChangeListener; }

    public void setOnStateChangeListener(OnStateChangeListener listener) { onStateChangeListener = listener; }
}
