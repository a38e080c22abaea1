// Stand-in for the pCloud storage: pCloud can't be had here, so the files live under a local folder
// per protocol id (the system property javafilestorage.<protocol id>.folder, else a folder of that
// name in the app's files folder) and the sign-in is LocalFolderStorage's stand-in.
package keepass2android.javafilestorage;

import android.content.Context;

public class PCloudFileStorage extends LocalFolderStorage {
    private final String protocolId;

    public PCloudFileStorage(Context ctx, String clientId, String protocolId, String sharedPrefPrefix) {
        super("pCloud", false, ctx, protocolId);
        this.protocolId = protocolId;
    }

    public String getProtocolId() { return protocolId; }
}
