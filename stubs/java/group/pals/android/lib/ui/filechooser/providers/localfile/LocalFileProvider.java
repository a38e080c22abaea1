// Replacement of the file chooser library's local file provider: answers the base file queries for
// this machine's files under its authority. A file's id is its absolute path.
package group.pals.android.lib.ui.filechooser.providers.localfile;

import android.content.ContentProvider;
import android.content.ContentResolver;
import android.database.Cursor;
import android.database.MatrixCursor;
import android.net.Uri;
import group.pals.android.lib.ui.filechooser.providers.BaseFileProviderUtils;
import group.pals.android.lib.ui.filechooser.providers.basefile.BaseFileContract.BaseFile;
import java.io.File;
import java.util.List;

public class LocalFileProvider extends ContentProvider {
    public static final String ID = "local";
    public static final String AUTHORITY = "group.pals.android.lib.ui.filechooser.localfile";
    public static final String NAME = "Local files";
    /** The attribute id of this provider's icon in a theme. */
    public static final int ICON_ATTR = 0x7f010001;

    /** Enters this provider in the content resolver and the providers' registry, as the app's manifest would. */
    public static void register() {
        ContentResolver.registerProvider(AUTHORITY, new LocalFileProvider());
        BaseFileProviderUtils.registerProviderInfo(ID, AUTHORITY);
    }

    @Override
    public Cursor query(Uri uri, String[] projection, String selection, String[] selectionArgs, String sortOrder) {
        List<String> segs = uri.getPathSegments();
        if (segs.size() != 2) return null;
        String what = segs.get(1);
        if (BaseFile.PATH_FILE.equals(segs.get(0))) return row(new File(what));
        if (!BaseFile.PATH_API.equals(segs.get(0))) return null;
        switch (what) {
            case BaseFile.CMD_CHECK_CONNECTION: {
                MatrixCursor c = new MatrixCursor(BaseFileProviderUtils.CONNECTION_CHECK_CURSOR_COLUMNS);
                c.addRow(new Object[] { ID, NAME, ICON_ATTR });
                return c;
            }
            case BaseFile.CMD_GET_DEFAULT_PATH:
                return row(new File(System.getProperty("user.home")));
            case BaseFile.CMD_GET_PARENT: {
                File f = file(uri, BaseFile.PARAM_SOURCE);
                return f == null || !f.exists() ? null : row(f.getAbsoluteFile().getParentFile());
            }
            case BaseFile.CMD_IS_ANCESTOR_OF: {
                File source = file(uri, BaseFile.PARAM_SOURCE), target = file(uri, BaseFile.PARAM_TARGET);
                if (source == null || target == null || !source.isDirectory()) return null;
                String parent = source.toPath().toAbsolutePath().normalize().toString();
                String child = target.toPath().toAbsolutePath().normalize().toString();
                return child.startsWith(parent.endsWith("/") ? parent : parent + "/") ? row(source) : null;
            }
            default:
                // CMD_CANCEL and CMD_SHUTDOWN: this provider runs no background task (it lists no
                // folders), so there is nothing to stop.
                return null;
        }
    }

    private static File file(Uri uri, String param) {
        String path = uri.getQueryParameter(param);
        return path == null ? null : new File(path);
    }

    /** A base file cursor with the file's row, or null when the file doesn't exist. */
    private static Cursor row(File f) {
        if (f == null || !f.exists()) return null;
        MatrixCursor c = BaseFileProviderUtils.newBaseFileCursor();
        int type = f.isDirectory() ? BaseFile.FILE_TYPE_DIRECTORY : f.isFile() ? BaseFile.FILE_TYPE_FILE : BaseFile.FILE_TYPE_UNKNOWN;
        c.addRow(new Object[] {
                BaseFile.genContentIdUriBase(AUTHORITY).buildUpon().appendPath(f.getAbsolutePath()).build().toString(),
                Uri.fromFile(f).toString(), f.getName(), f.canRead() ? 1 : 0, f.canWrite() ? 1 : 0, f.length(), type,
                f.lastModified(), 0 });
        return c;
    }

    @Override
    public String getType(Uri uri) {
        List<String> segs = uri.getPathSegments();
        return segs.size() == 2 && BaseFile.PATH_FILE.equals(segs.get(0)) ? BaseFile.CONTENT_ITEM_TYPE : null;
    }
}
