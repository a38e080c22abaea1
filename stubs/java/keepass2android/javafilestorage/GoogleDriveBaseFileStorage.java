// Stand-in for the Google Drive storage: Google Drive can't be had here, so each account's files live
// in a folder named after the account under a local folder (the system property
// javafilestorage.gdrive.folder, else "gdrive" in the app's files folder); paths read
// <protocol>://<account>/<path>, and the sign-in is LocalFolderStorage's stand-in, whose intent
// carries the scope that it asks for and the application name that it shows.
package keepass2android.javafilestorage;

import android.content.Context;
import android.content.Intent;

public abstract class GoogleDriveBaseFileStorage extends LocalFolderStorage {
    static final String EXTRA_SCOPE = "scope", EXTRA_APPLICATION_NAME = "applicationName";

    public GoogleDriveBaseFileStorage() {
        super("Google Drive", true, new Context() {}, "gdrive");
    }

    protected abstract String getScopeString();

    protected String getApplicationName() { return new Context() {}.getPackageName(); }

    @Override
    Intent signInIntent(String account) {
        return super.signInIntent(account).putExtra(EXTRA_SCOPE, getScopeString()).putExtra(EXTRA_APPLICATION_NAME, getApplicationName());
    }

    public String getRootPathForAccount(String accountName) { return getProtocolPrefix() + accountName + "/"; }
}
