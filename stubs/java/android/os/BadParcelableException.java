// Stand-in for android.os.BadParcelableException of the Android host.
package android.os;

public class BadParcelableException extends RuntimeException {
    public BadParcelableException(String msg) { super(msg); }
}
