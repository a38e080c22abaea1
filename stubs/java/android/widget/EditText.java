// Stand-in for android.widget.EditText of the Android host: a text view a person types into.
package android.widget;

import android.content.Context;

public class EditText extends TextView {
    public EditText(Context context) { super(context); }
}
