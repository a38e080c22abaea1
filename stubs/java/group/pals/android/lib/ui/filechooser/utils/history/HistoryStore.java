// Replacement of the file chooser library's HistoryStore: a History of Parcelable items with a
// capacity (the oldest item is dropped when it is passed), written to and read from a Parcel.
package group.pals.android.lib.ui.filechooser.utils.history;

import android.os.Parcel;
import android.os.Parcelable;
import java.util.ArrayList;
import java.util.List;

public class HistoryStore<A extends Parcelable> implements History<A> {
    public static final int DEFAULT_CAPACITY = 99;

    private final ArrayList<A> list = new ArrayList<>();
    private final List<HistoryListener<A>> listeners = new ArrayList<>();
    private int capacity;

    public HistoryStore() { this(DEFAULT_CAPACITY); }

    public HistoryStore(int capcacity) { capacity = capcacity > 0 ? capcacity : DEFAULT_CAPACITY; }

    public int getCapacity() { return capacity; }

    @Override
    public void push(A newItem) {
        if (newItem == null) return;
        list.add(newItem);
        while (list.size() > capacity) list.remove(0);
        notifyHistoryChanged();
    }

    @Override
    public int truncateAfter(A item) {
        int i = list.indexOf(item);
        if (i < 0) return 0;
        int removed = list.size() - i - 1;
        list.subList(i + 1, list.size()).clear();
        if (removed > 0) notifyHistoryChanged();
        return removed;
    }

    @Override
    public void remove(A item) {
        if (list.remove(item)) notifyHistoryChanged();
    }

    @Override
    public void removeAll(HistoryFilter<A> filter) {
        boolean changed = false;
        for (int i = list.size() - 1; i >= 0; i--)
            if (filter.accept(list.get(i))) {
                list.remove(i);
                changed = true;
            }
        if (changed) notifyHistoryChanged();
    }

    @Override
    public void notifyHistoryChanged() {
        for (HistoryListener<A> listener : new ArrayList<>(listeners)) listener.onChanged(this);
    }

    @Override
    public int size() { return list.size(); }

    @Override
    public int indexOf(A a) { return list.indexOf(a); }

    @Override
    public A prevOf(A a) {
        int i = list.indexOf(a);
        return i > 0 ? list.get(i - 1) : null;
    }

    @Override
    public A nextOf(A a) {
        int i = list.indexOf(a);
        return i >= 0 && i < list.size() - 1 ? list.get(i + 1) : null;
    }

    @Override
    public ArrayList<A> items() { return new ArrayList<>(list); }

    @Override
    public boolean isEmpty() { return list.isEmpty(); }

    @Override
    public void clear() {
        list.clear();
        notifyHistoryChanged();
    }

    @Override
    public void addListener(HistoryListener<A> listener) { listeners.add(listener); }

    @Override
    public void removeListener(HistoryListener<A> listener) { listeners.remove(listener); }

    @Override
    public boolean find(HistoryFilter<A> filter, boolean reverse) {
        for (int n = 0; n < list.size(); n++)
            if (filter.accept(list.get(reverse ? list.size() - 1 - n : n))) return true;
        return false;
    }

    @Override
    public int describeContents() { return 0; }

    @Override
    public void writeToParcel(Parcel dest, int flags) {
        dest.writeInt(capacity);
        dest.writeInt(list.size());
        for (A item : list) dest.writeParcelable(item, flags);
    }

    /** Replaces this history's items and capacity by those written to the parcel by writeToParcel. */
    public void readFromParcel(Parcel in) {
        capacity = in.readInt();
        int count = in.readInt();
        list.clear();
        for (int i = 0; i < count; i++) list.add(in.readParcelable(getClass().getClassLoader()));
        notifyHistoryChanged();
    }

    public static final Parcelable.Creator<HistoryStore<?>> CREATOR = new Parcelable.Creator<HistoryStore<?>>() {
        public HistoryStore<?> createFromParcel(Parcel in) {
            HistoryStore<Parcelable> store = new HistoryStore<>();
            store.readFromParcel(in);
            return store;
        }

        public HistoryStore<?>[] newArray(int size) { return new HistoryStore<?>[size]; }
    };
}
