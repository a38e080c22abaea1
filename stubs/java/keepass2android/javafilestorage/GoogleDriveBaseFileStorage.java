// Stand-in for the Google Drive storage: Google Drive can't be had here, so each account's files live
// in a folder named after the account under a local folder (the system property
// javafilestorage.gdrive.folder, else "gdrive" in the app's files folder); paths read
// <protocol>://<account>/<path>, and the sign-in is LocalFolderStorage's stand-in.
package keepass2android.javafilestorage;

import android.content.Context;

public abstract class GoogleDriveBaseFileStorage extends LocalFolderStorage {
    public GoogleDriveBaseFileStorage() {
        super("Google Drive", true, new Context() {}, "gdrive");
    }

    protected abstract String getScopeString();

    protected String getApplicationName() { return new Context() {}.getPackageName(); }

    public String getRootPathForAccount(String accountName) { return getProtocolPrefix() + accountName + "/"; }
}
