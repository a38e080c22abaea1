// Stand-in for the keyboard bridge's labelled locale (keepass2android.kbbridge.Loc); ordered by label.
package keepass2android.kbbridge;

import java.util.Locale;

public class Loc implements Comparable<Object> {
    public String label;
    public Locale locale;

    public Loc(String label, Locale locale) {
        this.label = label;
        this.locale = locale;
    }

    @Override
    public int compareTo(Object o) {
        Loc other = (Loc) o;
        int c = String.CASE_INSENSITIVE_ORDER.compare(label, other.label);
        return c != 0 ? c : label.compareTo(other.label);
    }

    @Override
    public String toString() { return label; }
}
