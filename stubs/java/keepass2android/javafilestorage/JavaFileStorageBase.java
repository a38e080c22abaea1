// Stand-in for the bound library's abstract storage base: the protocol prefix, URL encoding of path
// parts, and ending a setup activity with its result.
package keepass2android.javafilestorage;

import android.app.Activity;
import android.content.Intent;
import java.io.UnsupportedEncodingException;
import java.net.URLDecoder;
import java.net.URLEncoder;
import java.util.logging.Logger;

public abstract class JavaFileStorageBase implements JavaFileStorage {
    protected static final String NAME_ID_SEP = "-KP2A-";
    protected static final String TAG = "KP2AJ";
    protected static final String UTF_8 = "UTF-8";

    public class InvalidPathException extends Exception {
        public InvalidPathException() {}

        public InvalidPathException(String message) { super(message); }
    }

    protected String getProtocolPrefix() { return getProtocolId() + "://"; }

    protected String encode(String unencoded) throws UnsupportedEncodingException {
        return URLEncoder.encode(unencoded, UTF_8);
    }

    protected String decode(String encodedString) throws UnsupportedEncodingException {
        return URLDecoder.decode(encodedString, UTF_8);
    }

    /** Ends the setup activity with the path (and the state it gathered) for the process it ran. */
    protected void finishActivityWithSuccess(FileStorageSetupActivity setupActivity) {
        Activity activity = (Activity) setupActivity;
        Intent data = new Intent();
        data.putExtras(setupActivity.getState());
        data.putExtra(EXTRA_PATH, setupActivity.getPath());
        data.putExtra(EXTRA_IS_FOR_SAVE, setupActivity.isForSave());
        boolean select = PROCESS_NAME_SELECTFILE.equals(setupActivity.getProcessName());
        activity.setResult(select ? RESULT_FILECHOOSER_PREPARED : RESULT_FILEUSAGE_PREPARED, data);
        activity.finish();
    }

    protected void finishWithError(FileStorageSetupActivity setupAct, Exception error) {
        Activity activity = (Activity) setupAct;
        Intent data = new Intent();
        data.putExtra(EXTRA_ERROR_MESSAGE, error.getMessage());
        activity.setResult(Activity.RESULT_CANCELED, data);
        activity.finish();
    }

    protected void logDebug(String text) { Logger.getLogger(TAG).fine(text); }

    @Override
    public void onRequestPermissionsResult(FileStorageSetupActivity activity, int requestCode, String[] permissions, int[] grantResults) {}
}
