// Replacement of the file chooser library's History: an ordered list of visited items with listeners.
package group.pals.android.lib.ui.filechooser.utils.history;

import android.os.Parcelable;
import java.util.ArrayList;

public interface History<A> extends Parcelable {
    void push(A newItem);

    /** Removes every item after the given one; returns how many were removed. */
    int truncateAfter(A item);

    void remove(A item);

    void removeAll(HistoryFilter<A> filter);

    void notifyHistoryChanged();

    int size();

    int indexOf(A a);

    A prevOf(A a);

    A nextOf(A a);

    ArrayList<A> items();

    boolean isEmpty();

    void clear();

    void addListener(HistoryListener<A> listener);

    void removeListener(HistoryListener<A> listener);

    /** Tells whether an item passes the filter, searching from the newest when reverse is true. */
    boolean find(HistoryFilter<A> filter, boolean reverse);
}
