// Stand-in for android.widget.LinearLayout of the Android host, with no drawing: a view with children in a row or column.
package android.widget;

import android.content.Context;
import android.util.AttributeSet;
import android.view.View;

public class LinearLayout extends View {
    public static final int HORIZONTAL = 0;
    public static final int VERTICAL = 1;

    private int orientation = HORIZONTAL;

    public LinearLayout(Context context) { super(context); }

    public LinearLayout(Context context, AttributeSet attrs) { super(context, attrs); }

    public void setOrientation(int orientation) { this.orientation = orientation; }

    public int getOrientation() { return orientation; }
}
