// Stand-in for android.content.ContentResolver of the Android host: hands a query to the provider
// registered for the URI's authority (the stand-in's manifest is the registerProvider calls).
package android.content;

import android.database.Cursor;
import android.net.Uri;
import java.util.Map;
import java.util.concurrent.ConcurrentHashMap;

public class ContentResolver {
    public static final String SCHEME_CONTENT = "content";
    public static final String SCHEME_FILE = "file";

    private static final Map<String, ContentProvider> PROVIDERS = new ConcurrentHashMap<>();

    public static void registerProvider(String authority, ContentProvider provider) {
        if (PROVIDERS.putIfAbsent(authority, provider) == null)
            provider.onCreate();
    }

    /** The provider of the URI's authority; null when none is registered, as on the device. */
    private static ContentProvider provider(Uri uri) {
        return uri == null || uri.getAuthority() == null ? null : PROVIDERS.get(uri.getAuthority());
    }

    public final Cursor query(Uri uri, String[] projection, String selection, String[] selectionArgs, String sortOrder) {
        ContentProvider p = provider(uri);
        return p == null ? null : p.query(uri, projection, selection, selectionArgs, sortOrder);
    }

    public final String getType(Uri uri) {
        ContentProvider p = provider(uri);
        return p == null ? null : p.getType(uri);
    }
}
