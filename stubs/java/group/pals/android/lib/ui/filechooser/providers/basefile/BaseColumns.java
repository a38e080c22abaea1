// Replacement of the file chooser library's BaseColumns: the time columns that every file provider's cursor holds.
package group.pals.android.lib.ui.filechooser.providers.basefile;

public interface BaseColumns {
    String COLUMN_CREATE_TIME = "create_time";
    String COLUMN_MODIFICATION_TIME = "modification_time";
}
