// Stand-in for android.database.StaleDataException of the Android host: a read from a closed cursor.
package android.database;

public class StaleDataException extends RuntimeException {
    public StaleDataException(String msg) { super(msg); }
}
