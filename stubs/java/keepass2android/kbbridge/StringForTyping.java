// Stand-in for the keyboard bridge's typed field (keepass2android.kbbridge.StringForTyping): the
// field's key, the text the keyboard types and the name it shows.
package keepass2android.kbbridge;

public class StringForTyping {
    public String key;
    public String value;
    public String displayName;

    public StringForTyping() {}

    @Override
    public StringForTyping clone() {
        StringForTyping copy = new StringForTyping();
        copy.key = key;
        copy.value = value;
        copy.displayName = displayName;
        return copy;
    }
}
