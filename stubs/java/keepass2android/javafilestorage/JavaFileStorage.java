// Stand-in for the Java file storage interface that the bound library defines: what every storage
// (SFTP, WebDAV, cloud folders) offers, the setup activity callbacks, and the shared constants.
package keepass2android.javafilestorage;

import android.app.Activity;
import android.content.Context;
import android.content.Intent;
import android.os.Bundle;
import java.io.InputStream;
import java.util.List;

public interface JavaFileStorage {
    String PROCESS_NAME_SELECTFILE = "SELECT_FILE";
    String PROCESS_NAME_FILE_USAGE_SETUP = "FILE_USAGE_SETUP";
    String EXTRA_PROCESS_NAME = "EXTRA_PROCESS_NAME";
    String EXTRA_PATH = "fileName";
    String EXTRA_IS_FOR_SAVE = "IS_FOR_SAVE";
    String EXTRA_ERROR_MESSAGE = "EXTRA_ERROR_MESSAGE";
    String EXTRA_ALWAYS_RETURN_SUCCESS = "EXTRA_ALWAYS_RETURN_SUCCESS";
    int MAGIC_NUMBER_JFS = 874345;
    int RESULT_FULL_FILENAME_SELECTED = 874346;
    int RESULT_FILECHOOSER_PREPARED = 874347;
    int RESULT_FILEUSAGE_PREPARED = 874348;

    /** The app's activity that starts a storage's select or setup process. */
    interface FileStorageSetupInitiatorActivity {
        void startSelectFileProcess(String path, boolean isForSave, int requestCode);
        void startFileUsageProcess(String path, int requestCode, boolean alwaysReturnSuccess);
        void onImmediateResult(int requestCode, int result, Intent data);
        void performManualFileSelect(boolean isForSave, int requestCode, String protocolId);
        Activity getActivity();
    }

    /** The activity in which a storage runs its setup (sign-in) steps. */
    interface FileStorageSetupActivity {
        String getPath();
        String getProcessName();
        boolean isForSave();
        Bundle getState();
    }

    class FileEntry {
        public String path;
        public String displayName;
        public boolean isDirectory;
        public long lastModifiedTime;
        public boolean canRead;
        public boolean canWrite;
        public long sizeInBytes;
        public String userData;

        public FileEntry() {}
    }

    boolean requiresSetup(String path);
    void startSelectFile(FileStorageSetupInitiatorActivity activity, boolean isForSave, int requestCode);
    void prepareFileUsage(FileStorageSetupInitiatorActivity activity, String path, int requestCode, boolean alwaysReturnSuccess);
    void prepareFileUsage(Context appContext, String path) throws Exception;
    String getProtocolId();
    String getDisplayName(String path);
    String getFilename(String path) throws Exception;
    boolean checkForFileChangeFast(String path, String previousFileVersion) throws Exception;
    String getCurrentFileVersionFast(String path);
    InputStream openFileForRead(String path) throws Exception;
    void uploadFile(String path, byte[] data, boolean writeTransactional) throws Exception;
    String createFolder(String parentPath, String newDirName) throws Exception;
    String createFilePath(String parentPath, String newFileName) throws Exception;
    List<FileEntry> listFiles(String parentPath) throws Exception;
    FileEntry getFileEntry(String filename) throws Exception;
    void delete(String path) throws Exception;
    void onCreate(FileStorageSetupActivity activity, Bundle savedInstanceState);
    void onResume(FileStorageSetupActivity activity);
    void onStart(FileStorageSetupActivity activity);
    void onActivityResult(FileStorageSetupActivity activity, int requestCode, int resultCode, Intent data);
    void onRequestPermissionsResult(FileStorageSetupActivity activity, int requestCode, String[] permissions, int[] grantResults);
}
