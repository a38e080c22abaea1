// Stand-in for android.text.TextWatcher of the Android host: told when a text view's text changes.
package android.text;

public interface TextWatcher {
    void afterTextChanged(CharSequence s);
}
