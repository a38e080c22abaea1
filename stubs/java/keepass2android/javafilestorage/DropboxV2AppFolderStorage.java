// Stand-in for the Dropbox storage with app-folder access: DropboxV2Storage's local folder stand-in,
// limited to the Apps/<app key> subfolder.
package keepass2android.javafilestorage;

import android.content.Context;

public class DropboxV2AppFolderStorage extends DropboxV2Storage {
    public DropboxV2AppFolderStorage(Context ctx, String _appKey, String _appSecret) {
        this(ctx, _appKey, _appSecret, false);
    }

    public DropboxV2AppFolderStorage(Context ctx, String _appKey, String _appSecret, boolean clearKeysOnStart) {
        super(ctx, _appKey, _appSecret, clearKeysOnStart, AccessType.AppFolder);
    }
}
