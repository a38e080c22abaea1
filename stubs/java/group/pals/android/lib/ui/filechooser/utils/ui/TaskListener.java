// Replacement of the file chooser library's TaskListener: told when a task ends, with its result.
package group.pals.android.lib.ui.filechooser.utils.ui;

public interface TaskListener {
    void onFinish(boolean ok, Object any);
}
