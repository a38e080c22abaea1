// Stand-in for android.content.ContentProvider of the Android host: answers the queries that the
// content resolver hands on for its authority.
package android.content;

import android.database.Cursor;
import android.net.Uri;

public abstract class ContentProvider {
    private Context context;

    public Context getContext() { return context; }

    public void attachContext(Context context) { this.context = context; }

    public boolean onCreate() { return true; }

    public abstract Cursor query(Uri uri, String[] projection, String selection, String[] selectionArgs, String sortOrder);

    public String getType(Uri uri) { return null; }
}
