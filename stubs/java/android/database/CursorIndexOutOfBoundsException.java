// Stand-in for android.database.CursorIndexOutOfBoundsException of the Android host.
package android.database;

public class CursorIndexOutOfBoundsException extends IndexOutOfBoundsException {
    public CursorIndexOutOfBoundsException(int index, int size) { super("Index " + index + " requested, with a size of " + size); }
}
