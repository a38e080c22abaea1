/*
 * Holds the Java JavaFileStorage constants as C# compile-time values, marked obsolete in favour of
 * the IJavaFileStorage type. Each Register attribute names the Java field that a constant mirrors.
 * The class is abstract with an internal constructor, so it can't be instantiated and only this
 * assembly can derive from it; it serves purely as a holder for the constants.
 */
using Android.Runtime;
using System;

namespace Keepass2android.Javafilestorage
{
    [global::Android.Runtime.Register("keepass2android/javafilestorage/JavaFileStorage", DoNotGenerateAcw = true)]
    [Obsolete("Use the 'Keepass2android.Javafilestorage.IJavaFileStorage' type. This class will be removed in a future release.")]
    public abstract class JavaFileStorage : global::Java.Lang.Object
    {
        /// <summary>
        /// Because these are const, callers embed the values at build time; changing one means
        /// rebuilding every assembly that uses it.
        /// </summary>
        [global::Android.Runtime.Register("EXTRA_ALWAYS_RETURN_SUCCESS")]
        [Obsolete("Use 'Keepass2android.Javafilestorage.IJavaFileStorage.ExtraAlwaysReturnSuccess'. This class will be removed in a future release.")]
        public const string ExtraAlwaysReturnSuccess = (string)"EXTRA_ALWAYS_RETURN_SUCCESS";

        [global::Android.Runtime.Register("EXTRA_ERROR_MESSAGE")]
        [Obsolete("Use 'Keepass2android.Javafilestorage.IJavaFileStorage.ExtraErrorMessage'. This class will be removed in a future release.")]
        public const string ExtraErrorMessage = (string)"EXTRA_ERROR_MESSAGE";

        /// <summary>
        /// The Java field name and the value differ here: EXTRA_IS_FOR_SAVE holds "IS_FOR_SAVE", so
        /// anything reading the extra must use the value as the key, not the field name.
        /// </summary>
        [global::Android.Runtime.Register("EXTRA_IS_FOR_SAVE")]
        [Obsolete("Use 'Keepass2android.Javafilestorage.IJavaFileStorage.ExtraIsForSave'. This class will be removed in a future release.")]
        public const string ExtraIsForSave = (string)"IS_FOR_SAVE";

        /// <summary>
        /// Likewise, EXTRA_PATH holds "fileName", not "EXTRA_PATH".
        /// </summary>
        [global::Android.Runtime.Register("EXTRA_PATH")]
        [Obsolete("Use 'Keepass2android.Javafilestorage.IJavaFileStorage.ExtraPath'. This class will be removed in a future release.")]
        public const string ExtraPath = (string)"fileName";

        [global::Android.Runtime.Register("EXTRA_PROCESS_NAME")]
        [Obsolete("Use 'Keepass2android.Javafilestorage.IJavaFileStorage.ExtraProcessName'. This class will be removed in a future release.")]
        public const string ExtraProcessName = (string)"EXTRA_PROCESS_NAME";

        /// <summary>
        /// Numeric values must match the Java fields exactly, or comparisons against numbers coming
        /// from Java will fail.
        /// </summary>
        [global::Android.Runtime.Register("MAGIC_NUMBER_JFS")]
        [Obsolete("Use 'Keepass2android.Javafilestorage.IJavaFileStorage.MagicNumberJfs'. This class will be removed in a future release.")]
        public const int MagicNumberJfs = (int)874345;

        /// <summary>
        /// Process names are plain strings whose values drop the PROCESS_NAME_ prefix;
        /// ProcessNameSelectfile below holds "SELECT_FILE".
        /// </summary>
        [global::Android.Runtime.Register("PROCESS_NAME_FILE_USAGE_SETUP")]
        [Obsolete("Use 'Keepass2android.Javafilestorage.IJavaFileStorage.ProcessNameFileUsageSetup'. This class will be removed in a future release.")]
        public const string ProcessNameFileUsageSetup = (string)"FILE_USAGE_SETUP";

        [global::Android.Runtime.Register("PROCESS_NAME_SELECTFILE")]
        [Obsolete("Use 'Keepass2android.Javafilestorage.IJavaFileStorage.ProcessNameSelectfile'. This class will be removed in a future release.")]
        public const string ProcessNameSelectfile = (string)"SELECT_FILE";

        /// <summary>
        /// The RESULT_ codes are all distinct from each other and from MagicNumberJfs, so a
        /// returned number identifies exactly one case.
        /// </summary>
        [global::Android.Runtime.Register("RESULT_FILECHOOSER_PREPARED")]
        [Obsolete("Use 'Keepass2android.Javafilestorage.IJavaFileStorage.ResultFilechooserPrepared'. This class will be removed in a future release.")]
        public const int ResultFilechooserPrepared = (int)874347;

        [global::Android.Runtime.Register("RESULT_FILEUSAGE_PREPARED")]
        [Obsolete("Use 'Keepass2android.Javafilestorage.IJavaFileStorage.ResultFileusagePrepared'. This class will be removed in a future release.")]
        public const int ResultFileusagePrepared = (int)874348;

        [global::Android.Runtime.Register("RESULT_FULL_FILENAME_SELECTED")]
        [Obsolete("Use 'Keepass2android.Javafilestorage.IJavaFileStorage.ResultFullFilenameSelected'. This class will be removed in a future release.")]
        public const int ResultFullFilenameSelected = (int)874346;

        /// <summary>
        /// Internal, so code outside this assembly can't derive from the class; being abstract, it
        /// has no instances at all.
        /// </summary>
        internal JavaFileStorage()
        {
        }
    }
}
