// Stand-in for the Google Drive storage with access to the whole drive: GoogleDriveBaseFileStorage's
// local folder stand-in under the protocol "gdrive".
package keepass2android.javafilestorage;

public class GoogleDriveFullFileStorage extends GoogleDriveBaseFileStorage {
    public String getProtocolId() { return "gdrive"; }

    protected String getScopeString() { return "https://www.googleapis.com/auth/drive"; }
}
