// Replacement of the file chooser library's BaseFileProviderUtils: the registry of file providers
// (id <-> authority), the cursor readers, and the Context + Uri helpers, which ask the provider of a
// URI's authority through the content resolver.
package group.pals.android.lib.ui.filechooser.providers;

import android.content.Context;
import android.database.Cursor;
import android.database.MatrixCursor;
import android.net.Uri;
import group.pals.android.lib.ui.filechooser.providers.basefile.BaseFileContract.BaseFile;
import group.pals.android.lib.ui.filechooser.providers.localfile.LocalFileProvider;
import java.util.Map;
import java.util.concurrent.ConcurrentHashMap;

public class BaseFileProviderUtils {
    public static final String[] BASE_FILE_CURSOR_COLUMNS = { BaseFile.COLUMN_URI, BaseFile.COLUMN_REAL_URI,
            BaseFile.COLUMN_NAME, BaseFile.COLUMN_CAN_READ, BaseFile.COLUMN_CAN_WRITE, BaseFile.COLUMN_SIZE,
            BaseFile.COLUMN_TYPE, BaseFile.COLUMN_MODIFICATION_TIME, BaseFile.COLUMN_ICON_ID };

    public static final String[] CONNECTION_CHECK_CURSOR_COLUMNS = { BaseFile.COLUMN_PROVIDER_ID,
            BaseFile.COLUMN_PROVIDER_NAME, BaseFile.COLUMN_PROVIDER_ICON_ATTR };

    private static final Map<String, String> AUTHORITIES = new ConcurrentHashMap<>();
    private static final Map<String, String> IDS = new ConcurrentHashMap<>();

    static {
        LocalFileProvider.register();
    }

    public static void registerProviderInfo(String id, String authority) {
        AUTHORITIES.put(id, authority);
        IDS.put(authority, id);
    }

    /** The authority of a registered provider id, or null. */
    public static String getProviderAuthority(String providerId) { return providerId == null ? null : AUTHORITIES.get(providerId); }

    /** The id of a registered provider authority, or null. */
    public static String getProviderId(String authority) { return authority == null ? null : IDS.get(authority); }

    /** Asks a provider's connection check for its row; null when the provider is unknown or silent. */
    private static Cursor providerInfo(Context context, String providerId) {
        String authority = getProviderAuthority(providerId);
        if (authority == null) return null;
        Cursor c = context.getContentResolver().query(BaseFile.genContentUriApi(authority).buildUpon()
                .appendPath(BaseFile.CMD_CHECK_CONNECTION).build(), null, null, null, null);
        if (c != null && !c.moveToFirst()) { c.close(); return null; }
        return c;
    }

    public static String getProviderName(Context context, String providerId) {
        Cursor c = providerInfo(context, providerId);
        if (c == null) return null;
        try { return c.getString(c.getColumnIndex(BaseFile.COLUMN_PROVIDER_NAME)); } finally { c.close(); }
    }

    public static int getProviderIconId(Context context, String providerId) {
        Cursor c = providerInfo(context, providerId);
        if (c == null) return 0;
        try { return c.getInt(c.getColumnIndex(BaseFile.COLUMN_PROVIDER_ICON_ATTR)); } finally { c.close(); }
    }

    public static MatrixCursor newBaseFileCursor() { return new MatrixCursor(BASE_FILE_CURSOR_COLUMNS); }

    /** An empty base file cursor that is already closed. */
    public static MatrixCursor newClosedCursor() {
        MatrixCursor c = newBaseFileCursor();
        c.close();
        return c;
    }

    // Readers of the current row of a base file cursor.

    public static String getFileName(Cursor cursor) { return cursor.getString(cursor.getColumnIndex(BaseFile.COLUMN_NAME)); }

    public static Uri getUri(Cursor cursor) { return Uri.parse(cursor.getString(cursor.getColumnIndex(BaseFile.COLUMN_URI))); }

    public static Uri getRealUri(Cursor cursor) { return Uri.parse(cursor.getString(cursor.getColumnIndex(BaseFile.COLUMN_REAL_URI))); }

    public static int getFileType(Cursor cursor) { return cursor.getInt(cursor.getColumnIndex(BaseFile.COLUMN_TYPE)); }

    public static boolean isDirectory(Cursor cursor) { return getFileType(cursor) == BaseFile.FILE_TYPE_DIRECTORY; }

    public static boolean isFile(Cursor cursor) { return getFileType(cursor) == BaseFile.FILE_TYPE_FILE; }

    public static boolean fileCanRead(Cursor cursor) { return cursor.getInt(cursor.getColumnIndex(BaseFile.COLUMN_CAN_READ)) != 0; }

    public static boolean fileCanWrite(Cursor cursor) { return cursor.getInt(cursor.getColumnIndex(BaseFile.COLUMN_CAN_WRITE)) != 0; }

    // Helpers that ask the provider of the URI's authority. A missing file or an unknown provider
    // gives no row.

    private static Cursor query(Context context, Uri uri) {
        Cursor c = context.getContentResolver().query(uri, null, null, null, null);
        if (c != null && !c.moveToFirst()) { c.close(); return null; }
        return c;
    }

    private static Uri api(Uri uri, String command) {
        return BaseFile.genContentUriApi(uri.getAuthority()).buildUpon().appendPath(command).build();
    }

    public static boolean fileExists(Context context, Uri uri) {
        Cursor c = query(context, uri);
        if (c == null) return false;
        c.close();
        return true;
    }

    public static int getFileType(Context context, Uri uri) {
        Cursor c = query(context, uri);
        if (c == null) return BaseFile.FILE_TYPE_NOT_EXISTED;
        try { return getFileType(c); } finally { c.close(); }
    }

    public static boolean isDirectory(Context context, Uri uri) { return getFileType(context, uri) == BaseFile.FILE_TYPE_DIRECTORY; }

    public static boolean isFile(Context context, Uri uri) { return getFileType(context, uri) == BaseFile.FILE_TYPE_FILE; }

    public static String getFileName(Context context, Uri uri) {
        Cursor c = query(context, uri);
        if (c == null) return null;
        try { return getFileName(c); } finally { c.close(); }
    }

    public static boolean fileCanRead(Context context, Uri uri) {
        Cursor c = query(context, uri);
        if (c == null) return false;
        try { return fileCanRead(c); } finally { c.close(); }
    }

    public static boolean fileCanWrite(Context context, Uri uri) {
        Cursor c = query(context, uri);
        if (c == null) return false;
        try { return fileCanWrite(c); } finally { c.close(); }
    }

    public static Uri getRealUri(Context context, Uri uri) {
        Cursor c = query(context, uri);
        if (c == null) return null;
        try { return getRealUri(c); } finally { c.close(); }
    }

    /** The URI of the file's parent, or null at the root or for a missing file. */
    public static Uri getParentFile(Context context, Uri uri) {
        Cursor c = query(context, api(uri, BaseFile.CMD_GET_PARENT).buildUpon()
                .appendQueryParameter(BaseFile.PARAM_SOURCE, uri.getLastPathSegment()).build());
        if (c == null) return null;
        try { return getUri(c); } finally { c.close(); }
    }

    /** True when the folder uri1 contains uri2, at any depth. */
    public static boolean isAncestorOf(Context context, Uri uri1, Uri uri2) {
        Cursor c = query(context, api(uri1, BaseFile.CMD_IS_ANCESTOR_OF).buildUpon()
                .appendQueryParameter(BaseFile.PARAM_SOURCE, uri1.getLastPathSegment())
                .appendQueryParameter(BaseFile.PARAM_TARGET, uri2.getLastPathSegment()).build());
        if (c == null) return false;
        c.close();
        return true;
    }

    /** The provider's starting folder, or null when the provider is unknown. */
    public static Uri getDefaultPath(Context context, String authority) {
        Cursor c = query(context, BaseFile.genContentUriApi(authority).buildUpon().appendPath(BaseFile.CMD_GET_DEFAULT_PATH).build());
        if (c == null) return null;
        try { return getUri(c); } finally { c.close(); }
    }

    public static void cancelTask(Context context, String authority, int taskId) {
        Cursor c = context.getContentResolver().query(BaseFile.genContentUriApi(authority).buildUpon()
                .appendPath(BaseFile.CMD_CANCEL).appendQueryParameter(BaseFile.PARAM_TASK_ID, String.valueOf(taskId)).build(),
                null, null, null, null);
        if (c != null) c.close();
    }
}
