// Stand-in for android.view.View of the Android host, with no drawing: visibility, focus and children.
package android.view;

import android.content.Context;
import android.util.AttributeSet;
import java.util.ArrayList;
import java.util.List;

public class View {
    public static final int VISIBLE = 0;
    public static final int INVISIBLE = 4;
    public static final int GONE = 8;

    private final Context context;
    private int visibility = VISIBLE;
    private boolean focused;
    private View parent;
    private final List<View> children = new ArrayList<>();

    public View(Context context) { this(context, null); }

    public View(Context context, AttributeSet attrs) { this.context = context; }

    public final Context getContext() { return context; }

    public int getVisibility() { return visibility; }

    public void setVisibility(int visibility) { this.visibility = visibility; }

    /** Adds a child view (the host's ViewGroup.addView). */
    protected void addView(View child) {
        children.add(child);
        child.parent = this;
    }

    private View root() { return parent == null ? this : parent.root(); }

    private void clearFocusTree() {
        focused = false;
        for (View v : children) v.clearFocusTree();
    }

    public boolean requestFocus() {
        if (visibility != VISIBLE) return false;
        root().clearFocusTree();
        focused = true;
        return true;
    }

    public void clearFocus() { focused = false; }

    public boolean isFocused() { return focused; }

    /** The focused view in this view's tree, or null. */
    public View findFocus() {
        if (focused) return this;
        for (View v : children) {
            View f = v.findFocus();
            if (f != null) return f;
        }
        return null;
    }
}
