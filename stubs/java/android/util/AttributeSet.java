// Stand-in for android.util.AttributeSet of the Android host: the attributes of a view's XML tag.
package android.util;

public interface AttributeSet {
}
