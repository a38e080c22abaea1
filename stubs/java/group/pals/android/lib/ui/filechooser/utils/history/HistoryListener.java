// Replacement of the file chooser library's HistoryListener: told of each change of a History.
package group.pals.android.lib.ui.filechooser.utils.history;

public interface HistoryListener<A> {
    void onChanged(History<A> history);
}
