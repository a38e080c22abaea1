// Stand-in for android.app.Activity of the Android host: a Context that a caller creates with its
// no-arg constructor and drives through the lifecycle methods; the intents it starts and the result
// it sets are kept so a caller can read them.
package android.app;

import android.content.Context;
import android.content.Intent;
import android.os.Bundle;
import java.util.ArrayList;
import java.util.List;

public class Activity extends Context {
    public static final int RESULT_OK = -1;
    public static final int RESULT_CANCELED = 0;
    public static final int RESULT_FIRST_USER = 1;

    private Intent intent = new Intent();
    private int resultCode = RESULT_CANCELED;
    private Intent resultData;
    private boolean finishing;
    private final List<Intent> started = new ArrayList<>();
    private final List<Integer> requestCodes = new ArrayList<>();

    public Activity() {}

    protected void onCreate(Bundle savedInstanceState) {}

    protected void onStart() {}

    protected void onResume() {}

    protected void onPause() {}

    protected void onStop() {}

    protected void onDestroy() {}

    protected void onSaveInstanceState(Bundle outState) {}

    protected void onActivityResult(int requestCode, int resultCode, Intent data) {}

    public void onRequestPermissionsResult(int requestCode, String[] permissions, int[] grantResults) {}

    public Intent getIntent() { return intent; }

    public void setIntent(Intent newIntent) { intent = newIntent; }

    public final void setResult(int resultCode) { setResult(resultCode, null); }

    public final void setResult(int resultCode, Intent data) {
        this.resultCode = resultCode;
        this.resultData = data;
    }

    /** The result code last set (stand-in reader). */
    public int getResultCode() { return resultCode; }

    /** The result data last set (stand-in reader). */
    public Intent getResultData() { return resultData; }

    public void finish() { finishing = true; }

    public boolean isFinishing() { return finishing; }

    public void startActivity(Intent intent) { startActivityForResult(intent, -1); }

    public void startActivityForResult(Intent intent, int requestCode) {
        started.add(intent);
        requestCodes.add(requestCode);
    }

    /** The intent last started from this activity, or null (stand-in reader). */
    public Intent getLastStartedIntent() { return started.isEmpty() ? null : started.get(started.size() - 1); }

    /** The request code of the intent last started, or -1 (stand-in reader). */
    public int getLastRequestCode() { return requestCodes.isEmpty() ? -1 : requestCodes.get(requestCodes.size() - 1); }

    public void runOnUiThread(Runnable action) { action.run(); }
}
