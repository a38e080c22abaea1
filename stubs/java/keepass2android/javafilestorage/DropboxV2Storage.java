// Stand-in for the Dropbox storage: Dropbox can't be had here, so the files live under a local folder
// (the system property javafilestorage.dropbox.folder, else "dropbox" in the app's files folder;
// app-folder access sees its Apps/<app key> subfolder) and the sign-in is LocalFolderStorage's stand-in.
package keepass2android.javafilestorage;

import android.app.Activity;
import android.content.Context;
import java.io.File;

public class DropboxV2Storage extends LocalFolderStorage {
    public enum AccessType { Full, AppFolder }

    protected AccessType mAccessType;

    public DropboxV2Storage(Context ctx, String _appKey, String _appSecret) {
        this(ctx, _appKey, _appSecret, false);
    }

    public DropboxV2Storage(Context ctx, String _appKey, String _appSecret, boolean clearKeysOnStart) {
        this(ctx, _appKey, _appSecret, clearKeysOnStart, AccessType.Full);
    }

    public DropboxV2Storage(Context ctx, String _appKey, String _appSecret, boolean clearKeysOnStart, AccessType accessType) {
        super("Dropbox", false, ctx, "dropbox");
        mAccessType = accessType;
        if (accessType == AccessType.AppFolder)
            root = new File(root, "Apps/" + _appKey);
        if (clearKeysOnStart)
            signOut("");
    }

    public String getProtocolId() { return mAccessType == AccessType.AppFolder ? "dropboxapp" : "dropbox"; }

    public boolean isConnected() { return !requiresSetup(getProtocolPrefix()); }

    /** Starts the sign-in screen from the activity unless signed in already. */
    public boolean tryConnect(Activity activity) {
        if (isConnected())
            return true;
        activity.startActivityForResult(signInIntent(""), REQUEST_SIGN_IN);
        return false;
    }

    public FileEntry getRootFileEntry() throws Exception { return getFileEntry(getProtocolPrefix()); }
}
