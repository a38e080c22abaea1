/*
 * Exposes a Java contract class and its nested BaseFile class to C# through Java.Interop peer
 * bindings. BaseFile holds constant strings naming cursor columns, commands, query parameters,
 * path segments and two content MIME types. It also holds integer codes for file types, filter
 * modes and sort orders, so managed callers can build requests without calling into Java. Its
 * three static methods each turn an authority string into a JNI string, call a static Java method
 * by name and signature, and wrap the returned reference as an Android.Net.Uri. Each of the two
 * classes keeps one static JniPeerMembers object, and every peer property and method call on that
 * class goes through it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Group.Pals.Android.Lib.UI.Filechooser.Providers.Basefile
{
	// Metadata.xml XPath class reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']"
	[global::Android.Runtime.Register ("group/pals/android/lib/ui/filechooser/providers/basefile/BaseFileContract", DoNotGenerateAcw=true)]
	public class BaseFileContract : global::Java.Lang.Object
	{
		/// <summary>
		/// Created once, during static initialization of the type. The JNI class name must match
		/// the Java class exactly, or the class lookup behind every property below fails. The
		/// managed type argument pairs that Java class with BaseFileContract when the runtime wraps
		/// Java instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("group/pals/android/lib/ui/filechooser/providers/basefile/BaseFileContract", typeof (BaseFileContract));

		/// <summary>
		/// Handle of the Java class itself, for internal code that needs a class reference rather
		/// than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Read from the shared peer type on each access instead of being cached in a
				// field, so it always reflects the handle the peer members hold.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from the debugger and from code completion because it is runtime plumbing and not
		/// part of the contract's API.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base Java.Lang.Object resolves fields and methods through this override.
			// Returning this class's own instance makes lookups start at this Java class rather
			// than at a base class.
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType below, gives the base class this binding's own Java class
		/// and managed type, so it can tell a direct instance of this type apart from a managed
		/// subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				// Same handle as class_ref. Both come from the one shared peer-members object, so
				// they cannot disagree.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered with the peer members, which is BaseFileContract for
			// this class.
			get {
				// Comes from the typeof argument given when _members was built. Changing one
				// without the other would make the managed type and the Java class name disagree.
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value tells
		/// the wrapper whether to take over, copy or leave the incoming reference. There is no
		/// public constructor, so managed code cannot create a new Java instance of this class
		/// through this binding.
		/// </summary>
		protected BaseFileContract (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']"
		[global::Android.Runtime.Register ("group/pals/android/lib/ui/filechooser/providers/basefile/BaseFileContract$BaseFile", DoNotGenerateAcw=true)]
		public sealed class BaseFile : global::Java.Lang.Object, global::Group.Pals.Android.Lib.UI.Filechooser.Providers.Basefile.IBaseColumns
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='CMD_CANCEL']"
			[Register ("CMD_CANCEL")]
			public const string CmdCancel = (string) "cancel";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='CMD_CHECK_CONNECTION']"
			[Register ("CMD_CHECK_CONNECTION")]
			public const string CmdCheckConnection = (string) "check_connection";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='CMD_GET_DEFAULT_PATH']"
			[Register ("CMD_GET_DEFAULT_PATH")]
			public const string CmdGetDefaultPath = (string) "get_default_path";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='CMD_GET_PARENT']"
			[Register ("CMD_GET_PARENT")]
			public const string CmdGetParent = (string) "get_parent";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='CMD_IS_ANCESTOR_OF']"
			[Register ("CMD_IS_ANCESTOR_OF")]
			public const string CmdIsAncestorOf = (string) "is_ancestor_of";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='CMD_SHUTDOWN']"
			[Register ("CMD_SHUTDOWN")]
			public const string CmdShutdown = (string) "shutdown";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='COLUMN_CAN_READ']"
			[Register ("COLUMN_CAN_READ")]
			public const string ColumnCanRead = (string) "can_read";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='COLUMN_CAN_WRITE']"
			[Register ("COLUMN_CAN_WRITE")]
			public const string ColumnCanWrite = (string) "can_write";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='COLUMN_ICON_ID']"
			[Register ("COLUMN_ICON_ID")]
			public const string ColumnIconId = (string) "icon_id";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='COLUMN_NAME']"
			[Register ("COLUMN_NAME")]
			public const string ColumnName = (string) "name";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='COLUMN_PROVIDER_ICON_ATTR']"
			[Register ("COLUMN_PROVIDER_ICON_ATTR")]
			public const string ColumnProviderIconAttr = (string) "provider_icon_attr";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='COLUMN_PROVIDER_ID']"
			[Register ("COLUMN_PROVIDER_ID")]
			public const string ColumnProviderId = (string) "provider_id";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='COLUMN_PROVIDER_NAME']"
			[Register ("COLUMN_PROVIDER_NAME")]
			public const string ColumnProviderName = (string) "provider_name";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='COLUMN_REAL_URI']"
			[Register ("COLUMN_REAL_URI")]
			public const string ColumnRealUri = (string) "real_uri";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='COLUMN_SIZE']"
			[Register ("COLUMN_SIZE")]
			public const string ColumnSize = (string) "size";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='COLUMN_TYPE']"
			[Register ("COLUMN_TYPE")]
			public const string ColumnType = (string) "type";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='COLUMN_URI']"
			[Register ("COLUMN_URI")]
			public const string ColumnUri = (string) "uri";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='CONTENT_ITEM_TYPE']"
			[Register ("CONTENT_ITEM_TYPE")]
			public const string ContentItemType = (string) "vnd.android.cursor.item/vnd.android-filechooser.basefile";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='CONTENT_TYPE']"
			[Register ("CONTENT_TYPE")]
			public const string ContentType = (string) "vnd.android.cursor.dir/vnd.android-filechooser.basefile";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='FILE_TYPE_DIRECTORY']"
			[Register ("FILE_TYPE_DIRECTORY")]
			public const int FileTypeDirectory = (int) 0;

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='FILE_TYPE_FILE']"
			[Register ("FILE_TYPE_FILE")]
			public const int FileTypeFile = (int) 1;

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='FILE_TYPE_NOT_EXISTED']"
			[Register ("FILE_TYPE_NOT_EXISTED")]
			public const int FileTypeNotExisted = (int) 3;

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='FILE_TYPE_UNKNOWN']"
			[Register ("FILE_TYPE_UNKNOWN")]
			public const int FileTypeUnknown = (int) 2;

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='FILTER_DIRECTORIES_ONLY']"
			[Register ("FILTER_DIRECTORIES_ONLY")]
			public const int FilterDirectoriesOnly = (int) 1;

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='FILTER_FILES_AND_DIRECTORIES']"
			[Register ("FILTER_FILES_AND_DIRECTORIES")]
			public const int FilterFilesAndDirectories = (int) 2;

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='FILTER_FILES_ONLY']"
			[Register ("FILTER_FILES_ONLY")]
			public const int FilterFilesOnly = (int) 0;

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='PARAM_APPEND_NAME']"
			[Register ("PARAM_APPEND_NAME")]
			public const string ParamAppendName = (string) "append_name";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='PARAM_APPEND_PATH']"
			[Register ("PARAM_APPEND_PATH")]
			public const string ParamAppendPath = (string) "append_path";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='PARAM_FILE_TYPE']"
			[Register ("PARAM_FILE_TYPE")]
			public const string ParamFileType = (string) "file_type";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='PARAM_FILTER_MODE']"
			[Register ("PARAM_FILTER_MODE")]
			public const string ParamFilterMode = (string) "filter_mode";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='PARAM_HAS_MORE_FILES']"
			[Register ("PARAM_HAS_MORE_FILES")]
			public const string ParamHasMoreFiles = (string) "has_more_files";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='PARAM_LIMIT']"
			[Register ("PARAM_LIMIT")]
			public const string ParamLimit = (string) "limit";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='PARAM_NAME']"
			[Register ("PARAM_NAME")]
			public const string ParamName = (string) "name";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='PARAM_NEGATIVE_REGEX_FILTER']"
			[Register ("PARAM_NEGATIVE_REGEX_FILTER")]
			public const string ParamNegativeRegexFilter = (string) "negative_regex_filter";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='PARAM_POSITIVE_REGEX_FILTER']"
			[Register ("PARAM_POSITIVE_REGEX_FILTER")]
			public const string ParamPositiveRegexFilter = (string) "positive_regex_filter";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='PARAM_RECURSIVE']"
			[Register ("PARAM_RECURSIVE")]
			public const string ParamRecursive = (string) "recursive";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='PARAM_SHOW_HIDDEN_FILES']"
			[Register ("PARAM_SHOW_HIDDEN_FILES")]
			public const string ParamShowHiddenFiles = (string) "show_hidden_files";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='PARAM_SORT_ASCENDING']"
			[Register ("PARAM_SORT_ASCENDING")]
			public const string ParamSortAscending = (string) "sort_ascending";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='PARAM_SORT_BY']"
			[Register ("PARAM_SORT_BY")]
			public const string ParamSortBy = (string) "sort_by";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='PARAM_SOURCE']"
			[Register ("PARAM_SOURCE")]
			public const string ParamSource = (string) "source";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='PARAM_TARGET']"
			[Register ("PARAM_TARGET")]
			public const string ParamTarget = (string) "target";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='PARAM_TASK_ID']"
			[Register ("PARAM_TASK_ID")]
			public const string ParamTaskId = (string) "task_id";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='PARAM_VALIDATE']"
			[Register ("PARAM_VALIDATE")]
			public const string ParamValidate = (string) "validate";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='PATH_API']"
			[Register ("PATH_API")]
			public const string PathApi = (string) "api";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='PATH_DIR']"
			[Register ("PATH_DIR")]
			public const string PathDir = (string) "dir";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='PATH_FILE']"
			[Register ("PATH_FILE")]
			public const string PathFile = (string) "file";

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='SORT_BY_MODIFICATION_TIME']"
			[Register ("SORT_BY_MODIFICATION_TIME")]
			public const int SortByModificationTime = (int) 2;

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='SORT_BY_NAME']"
			[Register ("SORT_BY_NAME")]
			public const int SortByName = (int) 0;

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/field[@name='SORT_BY_SIZE']"
			[Register ("SORT_BY_SIZE")]
			public const int SortBySize = (int) 1;
			/// <summary>
			/// BaseFile gets its own peer members, separate from the outer class's object. The
			/// dollar sign in the name is how JNI spells a nested Java class. All the constants
			/// above are C# const fields, so their values are built into any calling assembly at
			/// its compile time; changing one here has no effect on callers until they are rebuilt.
			/// Values repeat across groups: FileTypeFile and FilterDirectoriesOnly are both 1, and
			/// ParamName and ColumnName are both "name". A value therefore only means something
			/// together with the column or parameter it is used with.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("group/pals/android/lib/ui/filechooser/providers/basefile/BaseFileContract$BaseFile", typeof (BaseFileContract.BaseFile));

			/// <summary>
			/// Class handle for internal callers of the nested class. It is resolved through the
			/// nested class's own peer members, not through the outer class_ref.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hidden from the debugger and from code completion, as on the outer class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Overridden again here, because otherwise member lookups for a BaseFile instance
				// would resolve against the outer class's peer members.
				get {
					return _members;
				}
			}

			/// <summary>
			/// Part of the same pair as ThresholdType, letting the base class tell BaseFile from a
			/// managed subclass. The class is sealed, so only BaseFile itself should reach this.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					// Same handle as this class's class_ref, from the nested peer members.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns BaseFileContract.BaseFile, matching the typeof argument given to the nested
			/// peer members.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Internal and parameterless from the caller's view: only code in this assembly, or
			/// the runtime wrapping an existing Java object, can produce a BaseFile. Managed
			/// callers use the constants and static methods without creating an instance.
			/// </summary>
			internal BaseFile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/method[@name='genContentIdUriBase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("genContentIdUriBase", "(Ljava/lang/String;)Landroid/net/Uri;", "")]
			public static unsafe global::Android.Net.Uri? GenContentIdUriBase (string? authority)
			{
				// Turns the managed string into a JNI local reference. A null authority yields a
				// zero handle, which Java receives as a null String.
				IntPtr native_authority = JNIEnv.NewString (authority);
				// The try begins right after the string is created, so the finally block below
				// releases it on every exit path.
				try {
					// A one-slot argument array on the stack. It holds only the authority handle,
					// stays valid until this method returns, and needs no heap allocation or
					// cleanup.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Slot 0 matches the single String parameter in the JNI signature.
					__args [0] = new JniArgumentValue (native_authority);
					// The key is the method name, a dot, then the JNI signature: one String in, an
					// android.net.Uri out. If it does not match the Java method exactly, the
					// method lookup fails and throws. The invocation is static, so it needs no
					// instance.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("genContentIdUriBase.(Ljava/lang/String;)Landroid/net/Uri;", __args);
					// TransferLocalRef hands the returned local reference to the wrapper, which
					// then releases it. If Java returns null, the handle is zero and the method
					// returns null, which is why the return type is nullable.
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even when the Java call throws, so repeated calls do not pile up local
					// references to the argument string.
					JNIEnv.DeleteLocalRef (native_authority);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/method[@name='genContentUriApi' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("genContentUriApi", "(Ljava/lang/String;)Landroid/net/Uri;", "")]
			public static unsafe global::Android.Net.Uri? GenContentUriApi (string? authority)
			{
				// Same marshalling steps as GenContentIdUriBase; only the Java method name in the
				// lookup key differs. For example, an authority of "a.b" reaches Java as the
				// String "a.b", and whatever Uri Java builds from it comes back as a managed
				// wrapper.
				IntPtr native_authority = JNIEnv.NewString (authority);
				try {
					// A new one-slot stack array for this call, filled below with the authority
					// handle at index 0.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_authority);
					// This key names genContentUriApi. The signature part must match the Register
					// attribute above, which carries the same signature for the runtime.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("genContentUriApi.(Ljava/lang/String;)Landroid/net/Uri;", __args);
					// Ownership of the returned local reference passes to the wrapper, and a null
					// Java result becomes null here.
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the argument string whether the call returned or threw. The result is
					// not affected, since its reference was already handed over.
					JNIEnv.DeleteLocalRef (native_authority);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/method[@name='genContentUriBase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("genContentUriBase", "(Ljava/lang/String;)Landroid/net/Uri;", "")]
			public static unsafe global::Android.Net.Uri? GenContentUriBase (string? authority)
			{
				// Third method with the same pattern: the authority in, a Uri out, through the
				// static Java method named in the key below.
				IntPtr native_authority = JNIEnv.NewString (authority);
				try {
					// Single argument slot, as in the other two methods; the JNI signature takes
					// exactly one parameter.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_authority);
					// The key names genContentUriBase. Copying this block to bind another method
					// means changing both this key and the Register attribute, or the runtime
					// metadata and the actual call will point at different methods.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("genContentUriBase.(Ljava/lang/String;)Landroid/net/Uri;", __args);
					// Wraps the returned Uri and takes ownership of its local reference, returning
					// null if Java returned null.
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the local reference created for the authority. It runs after the
					// result has been wrapped, so the returned Uri is unaffected.
					JNIEnv.DeleteLocalRef (native_authority);
				}
			}

			/// <summary>
			/// Gives C# access to the two column-name constants declared in the Java interface that
			/// BaseFile implements. Callers reach them as BaseFile.InterfaceConsts.ColumnCreateTime
			/// and BaseFile.InterfaceConsts.ColumnModificationTime. Like the constants above, their
			/// values are built into callers at compile time.
			/// </summary>
			public static class InterfaceConsts
			{
				// Metadata.xml XPath field reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/interface[@name='InterfaceConsts']/field[@name='COLUMN_CREATE_TIME']"
				[Register ("COLUMN_CREATE_TIME")]
				public const string ColumnCreateTime = (string) "create_time";

				// Metadata.xml XPath field reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/class[@name='BaseFileContract']/class[@name='BaseFile']/interface[@name='InterfaceConsts']/field[@name='COLUMN_MODIFICATION_TIME']"
				[Register ("COLUMN_MODIFICATION_TIME")]
				public const string ColumnModificationTime = (string) "modification_time";
			}
		}
	}
}
