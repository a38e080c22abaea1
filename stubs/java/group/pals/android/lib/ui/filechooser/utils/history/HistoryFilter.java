// Replacement of the file chooser library's HistoryFilter: picks items of a History.
package group.pals.android.lib.ui.filechooser.utils.history;

public interface HistoryFilter<A> {
    boolean accept(A item);
}
