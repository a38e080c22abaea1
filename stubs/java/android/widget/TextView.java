// Stand-in for android.widget.TextView of the Android host, with no drawing: a text that a caller
// sets as a person types; text watchers are told of each change.
package android.widget;

import android.content.Context;
import android.text.TextWatcher;
import android.view.View;
import java.util.ArrayList;
import java.util.List;

public class TextView extends View {
    private CharSequence text = "";
    private final List<TextWatcher> watchers = new ArrayList<>();

    public TextView(Context context) { super(context); }

    public CharSequence getText() { return text; }

    public void setText(CharSequence text) {
        this.text = text == null ? "" : text;
        for (TextWatcher w : new ArrayList<>(watchers)) w.afterTextChanged(this.text);
    }

    public void addTextChangedListener(TextWatcher watcher) { watchers.add(watcher); }
}
