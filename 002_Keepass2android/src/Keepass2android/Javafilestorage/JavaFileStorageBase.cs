/*
 * Makes the Java constants that storage backends and their setup screens share available to .NET
 * code as compile-time constants. These are string keys, process names and integer codes. Each
 * Register attribute names the Java field, and the constant holds the value that the code actually
 * uses.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Java.IO;
using Java.Lang;
using Java.Util;
using Java.Util.Logging;

namespace Keepass2android.Javafilestorage
{
    public partial class JavaFileStorageBase
    {
        public static class InterfaceConsts
        {
            [global::Android.Runtime.Register("EXTRA_ALWAYS_RETURN_SUCCESS")]
            public const string ExtraAlwaysReturnSuccess = "EXTRA_ALWAYS_RETURN_SUCCESS";

            [global::Android.Runtime.Register("EXTRA_ERROR_MESSAGE")]
            public const string ExtraErrorMessage = "EXTRA_ERROR_MESSAGE";

            /// <summary>
            /// Code must use the constant's value, not the registered field name. ExtraIsForSave is
            /// registered as EXTRA_IS_FOR_SAVE but holds IS_FOR_SAVE, and ExtraPath holds fileName.
            /// </summary>
            [global::Android.Runtime.Register("EXTRA_IS_FOR_SAVE")]
            public const string ExtraIsForSave = "IS_FOR_SAVE";

            [global::Android.Runtime.Register("EXTRA_PATH")]
            public const string ExtraPath = "fileName";

            [global::Android.Runtime.Register("EXTRA_PROCESS_NAME")]
            public const string ExtraProcessName = "EXTRA_PROCESS_NAME";

            /// <summary>
            /// The four integer constants run from 874345 (MagicNumberJfs) through 874346, 874347
            /// and 874348 (ResultFileusagePrepared), so no two of them compare equal.
            /// </summary>
            [global::Android.Runtime.Register("MAGIC_NUMBER_JFS")]
            public const int MagicNumberJfs = 874345;

            [global::Android.Runtime.Register("PROCESS_NAME_FILE_USAGE_SETUP")]
            public const string ProcessNameFileUsageSetup = "FILE_USAGE_SETUP";

            [global::Android.Runtime.Register("PROCESS_NAME_SELECTFILE")]
            public const string ProcessNameSelectfile = "SELECT_FILE";

            [global::Android.Runtime.Register("RESULT_FILECHOOSER_PREPARED")]
            public const int ResultFilechooserPrepared = 874347;

            [global::Android.Runtime.Register("RESULT_FILEUSAGE_PREPARED")]
            public const int ResultFileusagePrepared = 874348;

            [global::Android.Runtime.Register("RESULT_FULL_FILENAME_SELECTED")]
            public const int ResultFullFilenameSelected = 874346;
        }
    }
}
