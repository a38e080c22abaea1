/*
 * Exposes a Java file-storage interface and its nested Java types to C#, so managed code can call
 * Java objects and Java can call back into managed ones. Each member's Register attribute pairs it
 * with a Java name and a JNI type descriptor, and for interface methods also names the handler
 * that links the Java method to managed code. FileEntry is a managed peer whose properties read
 * and write the Java object's fields through JNI on every access, with no managed copy. The two
 * invoker classes wrap Java objects that implement the nested callback interfaces: the constructor
 * checks the object's class and keeps a global reference to it, each call looks up and caches a
 * method ID before invoking, and the static n_ methods carry calls the other way, from Java into a
 * managed implementation. Dispose releases the global class reference that the constructor took.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Keepass2android.Javafilestorage
{
	/// <java-name>
	/// keepass2android/javafilestorage/JavaFileStorage
	/// </java-name>
	[global::Android.Runtime.Register ("keepass2android/javafilestorage/JavaFileStorage", "", "Keepass2android.Javafilestorage.IJavaFileStorageInvoker")]
	public partial interface IJavaFileStorage : global::Android.Runtime.IJavaObject
	{

		/// <summary>
		/// Maps to the parameterless Java getter getProtocolId, which is why it appears as a
		/// read-only property rather than a method; the descriptor "()Ljava/lang/String;" means no
		/// arguments and a java.lang.String result.
		/// </summary>
		string ProtocolId {
			[global::Android.Runtime.Register ("getProtocolId", "()Ljava/lang/String;", "GetGetProtocolIdHandler:Keepass2android.Javafilestorage.IJavaFileStorageInvoker, JavaFileStorageBindings")] get;
		}

		/// <summary>
		/// The descriptor "(Ljava/lang/String;Ljava/lang/String;)Z" reads as two String arguments
		/// and a boolean result; the managed parameter order must stay p0, p1 to match it.
		/// </summary>
		[global::Android.Runtime.Register ("checkForFileChangeFast", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetCheckForFileChangeFast_Ljava_lang_String_Ljava_lang_String_Handler:Keepass2android.Javafilestorage.IJavaFileStorageInvoker, JavaFileStorageBindings")]
		bool CheckForFileChangeFast (string? p0, string? p1);

		/// <summary>
		/// The descriptor's part after the closing parenthesis is the return type, so
		/// "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;" takes two strings and returns
		/// one.
		/// </summary>
		[global::Android.Runtime.Register ("createFilePath", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetCreateFilePath_Ljava_lang_String_Ljava_lang_String_Handler:Keepass2android.Javafilestorage.IJavaFileStorageInvoker, JavaFileStorageBindings")]
		string CreateFilePath (string? p0, string? p1);

		[global::Android.Runtime.Register ("createFolder", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetCreateFolder_Ljava_lang_String_Ljava_lang_String_Handler:Keepass2android.Javafilestorage.IJavaFileStorageInvoker, JavaFileStorageBindings")]
		string CreateFolder (string? p0, string? p1);

		/// <summary>
		/// "V" after the parentheses marks a void Java method, so there is no result to convert
		/// back.
		/// </summary>
		[global::Android.Runtime.Register ("delete", "(Ljava/lang/String;)V", "GetDelete_Ljava_lang_String_Handler:Keepass2android.Javafilestorage.IJavaFileStorageInvoker, JavaFileStorageBindings")]
		void Delete (string? p0);

		[global::Android.Runtime.Register ("getCurrentFileVersionFast", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetCurrentFileVersionFast_Ljava_lang_String_Handler:Keepass2android.Javafilestorage.IJavaFileStorageInvoker, JavaFileStorageBindings")]
		string GetCurrentFileVersionFast (string? p0);

		[global::Android.Runtime.Register ("getDisplayName", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetDisplayName_Ljava_lang_String_Handler:Keepass2android.Javafilestorage.IJavaFileStorageInvoker, JavaFileStorageBindings")]
		string GetDisplayName (string? p0);

		/// <summary>
		/// The "$" in "JavaFileStorage$FileEntry" is how JNI writes a nested Java class, which
		/// matches the nested FileEntry type declared below.
		/// </summary>
		[global::Android.Runtime.Register ("getFileEntry", "(Ljava/lang/String;)Lkeepass2android/javafilestorage/JavaFileStorage$FileEntry;", "GetGetFileEntry_Ljava_lang_String_Handler:Keepass2android.Javafilestorage.IJavaFileStorageInvoker, JavaFileStorageBindings")]
		global::Keepass2android.Javafilestorage.IJavaFileStorage.FileEntry GetFileEntry (string? p0);

		[global::Android.Runtime.Register ("getFilename", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetFilename_Ljava_lang_String_Handler:Keepass2android.Javafilestorage.IJavaFileStorageInvoker, JavaFileStorageBindings")]
		string GetFilename (string? p0);

		/// <summary>
		/// The Java result is declared as java.util.List, and the binding presents it as an IList
		/// of FileEntry peers.
		/// </summary>
		[global::Android.Runtime.Register ("listFiles", "(Ljava/lang/String;)Ljava/util/List;", "GetListFiles_Ljava_lang_String_Handler:Keepass2android.Javafilestorage.IJavaFileStorageInvoker, JavaFileStorageBindings")]
		global::System.Collections.Generic.IList<global::Keepass2android.Javafilestorage.IJavaFileStorage.FileEntry> ListFiles (string? p0);

		/// <summary>
		/// The "II" in the descriptor is two Java int arguments between the setup-activity object
		/// and the Intent, matching p1 and p2 in that order.
		/// </summary>
		[global::Android.Runtime.Register ("onActivityResult", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;IILandroid/content/Intent;)V", "GetOnActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_Handler:Keepass2android.Javafilestorage.IJavaFileStorageInvoker, JavaFileStorageBindings")]
		void OnActivityResult (global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? p0, int p1, int p2, global::Android.Content.Intent? p3);

		[global::Android.Runtime.Register ("onCreate", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;Landroid/os/Bundle;)V", "GetOnCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_Handler:Keepass2android.Javafilestorage.IJavaFileStorageInvoker, JavaFileStorageBindings")]
		void OnCreate (global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? p0, global::Android.OS.Bundle? p1);

		/// <summary>
		/// "[Ljava/lang/String;" is a Java String array and "[I" an int array, which is why p2 and
		/// p3 are managed arrays here.
		/// </summary>
		[global::Android.Runtime.Register ("onRequestPermissionsResult", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;I[Ljava/lang/String;[I)V", "GetOnRequestPermissionsResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IarrayLjava_lang_String_arrayIHandler:Keepass2android.Javafilestorage.IJavaFileStorageInvoker, JavaFileStorageBindings")]
		void OnRequestPermissionsResult (global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? p0, int p1, string?[]? p2, int[]? p3);

		[global::Android.Runtime.Register ("onResume", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;)V", "GetOnResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Handler:Keepass2android.Javafilestorage.IJavaFileStorageInvoker, JavaFileStorageBindings")]
		void OnResume (global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? p0);

		[global::Android.Runtime.Register ("onStart", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;)V", "GetOnStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Handler:Keepass2android.Javafilestorage.IJavaFileStorageInvoker, JavaFileStorageBindings")]
		void OnStart (global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? p0);

		/// <summary>
		/// A java.io.InputStream result is exposed as a System.IO.Stream, so callers use normal
		/// .NET stream reads.
		/// </summary>
		[global::Android.Runtime.Register ("openFileForRead", "(Ljava/lang/String;)Ljava/io/InputStream;", "GetOpenFileForRead_Ljava_lang_String_Handler:Keepass2android.Javafilestorage.IJavaFileStorageInvoker, JavaFileStorageBindings")]
		global::System.IO.Stream OpenFileForRead (string? p0);

		/// <summary>
		/// This overload and the next share the Java name prepareFileUsage; only the JNI
		/// descriptors in the two Register attributes tell them apart, so each must keep its own
		/// exact signature.
		/// </summary>
		[global::Android.Runtime.Register ("prepareFileUsage", "(Landroid/content/Context;Ljava/lang/String;)V", "GetPrepareFileUsage_Landroid_content_Context_Ljava_lang_String_Handler:Keepass2android.Javafilestorage.IJavaFileStorageInvoker, JavaFileStorageBindings")]
		void PrepareFileUsage (global::Android.Content.Context? p0, string? p1);

		/// <summary>
		/// In "(L...;Ljava/lang/String;IZ)V" the trailing "IZ" is an int followed by a boolean,
		/// matching p2 and p3.
		/// </summary>
		[global::Android.Runtime.Register ("prepareFileUsage", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupInitiatorActivity;Ljava/lang/String;IZ)V", "GetPrepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZHandler:Keepass2android.Javafilestorage.IJavaFileStorageInvoker, JavaFileStorageBindings")]
		void PrepareFileUsage (global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity? p0, string? p1, int p2, bool p3);

		[global::Android.Runtime.Register ("requiresSetup", "(Ljava/lang/String;)Z", "GetRequiresSetup_Ljava_lang_String_Handler:Keepass2android.Javafilestorage.IJavaFileStorageInvoker, JavaFileStorageBindings")]
		bool RequiresSetup (string? p0);

		[global::Android.Runtime.Register ("startSelectFile", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupInitiatorActivity;ZI)V", "GetStartSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZIHandler:Keepass2android.Javafilestorage.IJavaFileStorageInvoker, JavaFileStorageBindings")]
		void StartSelectFile (global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity? p0, bool p1, int p2);

		/// <summary>
		/// "[B" is a Java byte array and "Z" a boolean, giving the byte[] and bool parameters.
		/// </summary>
		[global::Android.Runtime.Register ("uploadFile", "(Ljava/lang/String;[BZ)V", "GetUploadFile_Ljava_lang_String_arrayBZHandler:Keepass2android.Javafilestorage.IJavaFileStorageInvoker, JavaFileStorageBindings")]
		void UploadFile (string? p0, byte[]? p1, bool p2);

		/// <summary>
		/// The Register name ties each constant to the Java static field of that name, while the
		/// string value here is what C# code actually uses; being a const, the value is copied into
		/// callers at build time and must stay equal to the Java field's value.
		/// </summary>
		[global::Android.Runtime.Register ("EXTRA_ALWAYS_RETURN_SUCCESS")]
		public const string ExtraAlwaysReturnSuccess = (string) "EXTRA_ALWAYS_RETURN_SUCCESS";

		[global::Android.Runtime.Register ("EXTRA_ERROR_MESSAGE")]
		public const string ExtraErrorMessage = (string) "EXTRA_ERROR_MESSAGE";

		/// <summary>
		/// The value "IS_FOR_SAVE" differs from the registered field name EXTRA_IS_FOR_SAVE; code
		/// that reads or writes an Intent extra uses the value, not the field name.
		/// </summary>
		[global::Android.Runtime.Register ("EXTRA_IS_FOR_SAVE")]
		public const string ExtraIsForSave = (string) "IS_FOR_SAVE";

		/// <summary>
		/// As with ExtraIsForSave, the key value is "fileName", not the field name EXTRA_PATH.
		/// </summary>
		[global::Android.Runtime.Register ("EXTRA_PATH")]
		public const string ExtraPath = (string) "fileName";

		[global::Android.Runtime.Register ("EXTRA_PROCESS_NAME")]
		public const string ExtraProcessName = (string) "EXTRA_PROCESS_NAME";

		/// <summary>
		/// The integer constants here and below are used as plain values; callers compare against
		/// these exact numbers, so they must match the Java fields.
		/// </summary>
		[global::Android.Runtime.Register ("MAGIC_NUMBER_JFS")]
		public const int MagicNumberJfs = (int) 874345;

		/// <summary>
		/// ProcessNameFileUsageSetup and ProcessNameSelectfile are two distinct string values, so
		/// code can tell the two processes apart by comparing a process name with them.
		/// </summary>
		[global::Android.Runtime.Register ("PROCESS_NAME_FILE_USAGE_SETUP")]
		public const string ProcessNameFileUsageSetup = (string) "FILE_USAGE_SETUP";

		[global::Android.Runtime.Register ("PROCESS_NAME_SELECTFILE")]
		public const string ProcessNameSelectfile = (string) "SELECT_FILE";

		/// <summary>
		/// ResultFilechooserPrepared, ResultFileusagePrepared and ResultFullFilenameSelected have
		/// distinct values, so one result code matches at most one of them.
		/// </summary>
		[global::Android.Runtime.Register ("RESULT_FILECHOOSER_PREPARED")]
		public const int ResultFilechooserPrepared = (int) 874347;

		[global::Android.Runtime.Register ("RESULT_FILEUSAGE_PREPARED")]
		public const int ResultFileusagePrepared = (int) 874348;

		[global::Android.Runtime.Register ("RESULT_FULL_FILENAME_SELECTED")]
		public const int ResultFullFilenameSelected = (int) 874346;

		// Metadata.xml XPath class reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorage.FileEntry']"
		[global::Android.Runtime.Register ("keepass2android/javafilestorage/JavaFileStorage$FileEntry", DoNotGenerateAcw=true)]
		public partial class FileEntry : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorage.FileEntry']/field[@name='canRead']"
			[global::Android.Runtime.Register ("canRead")]
			public bool CanRead {
				// Every read goes through JNI to the Java field "canRead" with descriptor "Z"
				// (boolean), so a value set from Java is seen immediately and nothing is cached on
				// the managed side.
				get {
					return _members.InstanceFields.GetBooleanValue ("canRead.Z", this);
				}
				// Writes go straight into the Java field, so other Java code holding the same
				// FileEntry sees the change.
				set {
					_members.InstanceFields.SetValue ("canRead.Z", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorage.FileEntry']/field[@name='canWrite']"
			[global::Android.Runtime.Register ("canWrite")]
			public bool CanWrite {
				get {
					return _members.InstanceFields.GetBooleanValue ("canWrite.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("canWrite.Z", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorage.FileEntry']/field[@name='displayName']"
			[global::Android.Runtime.Register ("displayName")]
			public string? DisplayName {
				// GetObjectValue yields a new local reference to the Java string; TransferLocalRef
				// lets GetString free that reference after copying the text into a managed string.
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("displayName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				// NewString makes a Java string for the value as a local reference; once SetValue
				// stores it, the field holds the object, so the local reference is not needed
				// afterwards.
				set {
					var __v = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("displayName.Ljava/lang/String;", this, new JniObjectReference (__v));
					} finally {
						JNIEnv.DeleteLocalRef (__v);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorage.FileEntry']/field[@name='isDirectory']"
			[global::Android.Runtime.Register ("isDirectory")]
			public bool IsDirectory {
				get {
					return _members.InstanceFields.GetBooleanValue ("isDirectory.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("isDirectory.Z", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorage.FileEntry']/field[@name='lastModifiedTime']"
			[global::Android.Runtime.Register ("lastModifiedTime")]
			public long LastModifiedTime {
				// "J" is the JNI descriptor for a Java long, read here as a 64-bit Int64.
				get {
					return _members.InstanceFields.GetInt64Value ("lastModifiedTime.J", this);
				}
				set {
					_members.InstanceFields.SetValue ("lastModifiedTime.J", this, value);
				}
			}

			/// <summary>
			/// <para>Metadata.xml XPath field reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorage.FileEntry']/field[@name='path']"</para>
			/// </summary>
			[global::Android.Runtime.Register ("path")]
			public string? Path {
				get {
					// Same pattern as DisplayName: the local reference returned for the field is
					// handed to GetString, which releases it after conversion.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("path.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// A new Java string is created on each set; the field keeps the object and the
					// temporary local reference is dropped in the finally block below.
					var __v = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("path.Ljava/lang/String;", this, new JniObjectReference (__v));
					} finally {
						JNIEnv.DeleteLocalRef (__v);
					}
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorage.FileEntry']/field[@name='sizeInBytes']"
			[global::Android.Runtime.Register ("sizeInBytes")]
			public long SizeInBytes {
				// Reads the 64-bit "sizeInBytes" field on each access; nothing is kept in managed
				// memory.
				get {
					return _members.InstanceFields.GetInt64Value ("sizeInBytes.J", this);
				}
				set {
					_members.InstanceFields.SetValue ("sizeInBytes.J", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorage.FileEntry']/field[@name='userData']"
			[global::Android.Runtime.Register ("userData")]
			public string? UserData {
				// UserData follows the same read rule as Path and DisplayName, freeing the local
				// reference after the string is copied.
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("userData.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The Java string is created, stored into the field, and its local reference
					// freed in finally, keeping the reference count balanced.
					var __v = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("userData.Ljava/lang/String;", this, new JniObjectReference (__v));
					} finally {
						JNIEnv.DeleteLocalRef (__v);
					}
				}
			}
			/// <summary>
			/// Handle of the Java class object for FileEntry, taken from the shared peer-members
			/// table rather than from any instance.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Since all virtuals are registered preserve the whole type hierarchy")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Since all virtuals are registered preserve the whole type hierarchy")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// All instances share the one static _members table, through which the runtime
				// finds the Java class, fields and constructor.
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Since all virtuals are registered preserve the whole type hierarchy")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Since all virtuals are registered preserve the whole type hierarchy")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// ThresholdClass and ThresholdType together tell the Java.Lang.Object base which
				// Java class and managed type this binding stands for.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Since all virtuals are registered preserve the whole type hierarchy")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Since all virtuals are registered preserve the whole type hierarchy")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Returns the managed type registered with _members, which is FileEntry itself.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when a Java FileEntry already exists and only a managed wrapper is needed;
			/// transfer states whether this wrapper takes over the given reference.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Since all virtuals are registered preserve the whole type hierarchy")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Since all virtuals are registered preserve the whole type hierarchy")]
			protected FileEntry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorage.FileEntry']/constructor[@name='JavaFileStorage.FileEntry' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Since all virtuals are registered preserve the whole type hierarchy")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Since all virtuals are registered preserve the whole type hierarchy")]
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe FileEntry () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle at this point means the Java object already exists with this
				// managed peer attached, so creating a second Java instance is skipped.
				if (Handle != IntPtr.Zero)
					return;

				// Passing GetType() lets a managed subclass of FileEntry get an instance of its
				// own Java counterpart rather than the base class; "()V" selects the no-argument
				// constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be set before FinishCreateInstance so the Java constructor runs
				// against an object already bound to this peer; TransferLocalRef hands the new
				// local reference to the peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object started above, completing the two-step
				// create.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Static and shared by every FileEntry; the "$" in the class name marks the nested
			/// Java class JavaFileStorage.FileEntry.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("keepass2android/javafilestorage/JavaFileStorage$FileEntry", typeof (FileEntry));
		}

		[global::Android.Runtime.Register ("keepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity", DoNotGenerateAcw=true)]
		internal partial class IFileStorageSetupActivityInvoker : global::Java.Lang.Object, global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity {
			/// <summary>
			/// Global reference to the actual runtime class of the wrapped Java object, which may
			/// be any implementing class; method IDs are looked up against it and it is released in
			/// Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Class of the Java interface itself, used by Validate to check that a handle
			/// implements it; unlike class_ref it is static and not owned by an instance.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface members are assumed to be implemented by user code, so we can assume that their members could be preserved if they are implemented.")]
			[System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Interface members are assumed to be implemented by user code, so we can assume that their members could be preserved if they are implemented.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the static table registered for the interface's Java name and this
				// invoker type.
				get { return _members; }
			}

			[System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Since all virtuals are registered preserve the whole type hierarchy")]
			[System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Since all virtuals are registered preserve the whole type hierarchy")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the per-instance class_ref, so the base sees the concrete class of the
				// wrapped object.
				get { return class_ref; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Since all virtuals are registered preserve the whole type hierarchy")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Since all virtuals are registered preserve the whole type hierarchy")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns an existing managed peer for the handle if one is known, otherwise a new
			/// wrapper; transfer says whether the caller's reference is consumed.
			/// </summary>
			public static global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, so a handle of the wrong class is rejected
			/// before any wrapper state is built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The message names the actual Java class of the handle, e.g. a plain
				// java.lang.Object handle gives "Unable to convert instance of type
				// 'java.lang.Object'...".
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "keepass2android.javafilestorage.JavaFileStorage.FileStorageSetupActivity"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference first, then lets the base release the object
			/// handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Zeroing the field after deletion means a second Dispose call skips
				// DeleteGlobalRef instead of deleting the same reference twice.
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IFileStorageSetupActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which would be freed when the current
				// JNI frame ends.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// Promoted to a global reference so the class stays valid for the whole life of
				// this wrapper; the local one is then freed.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate for Java-to-managed calls of isForSave, built on first request and reused
			/// afterwards.
			/// </summary>
			static Delegate? cb_isForSave;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on IsForSave names this method; the runtime calls it to get
			/// the delegate bound to the Java method.
			/// </summary>
			static Delegate GetIsForSaveHandler ()
			{
				// The cast to _JniMarshal_PP_Z fixes the native shape: JNI environment and
				// this-pointer in, boolean out.
				if (cb_isForSave == null)
					cb_isForSave = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsForSave);
				return cb_isForSave;
			}

			/// <summary>
			/// Entry point when Java calls isForSave on an object backed by a managed
			/// implementation; native__this is the Java object.
			/// </summary>
			static bool n_IsForSave (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer because the reference to the Java object belongs to the calling
				// frame; the lookup finds the managed implementation attached to it.
				global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.IsForSave;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per wrapper; zero means not yet looked up.
			/// </summary>
			IntPtr id_isForSave;
			public bool IsForSave {
				get {
					// Looked up on class_ref, the object's own class, the first time the property
					// is read; later reads skip the lookup.
					if (id_isForSave == IntPtr.Zero)
						id_isForSave = JNIEnv.GetMethodID (class_ref, "isForSave", "()Z");
					// A virtual JNI call, so the Java implementation's isForSave runs and its
					// boolean comes back directly.
					return JNIEnv.CallBooleanMethod (Handle, id_isForSave);
				}
			}

			/// <summary>
			/// Cached delegate for Java calls of getPath into managed code, created on first
			/// request.
			/// </summary>
			static Delegate? cb_getPath;
#pragma warning disable 0169
			static Delegate GetGetPathHandler ()
			{
				if (cb_getPath == null)
					cb_getPath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPath);
				return cb_getPath;
			}

			/// <summary>
			/// Java-side getPath for a managed implementation: reads the managed Path and hands
			/// Java a new string.
			/// </summary>
			static IntPtr n_GetPath (IntPtr jnienv, IntPtr native__this)
			{
				global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// NewString gives a local reference that becomes the Java method's return value.
				return JNIEnv.NewString (__this.Path);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for getPath, filled on first use.
			/// </summary>
			IntPtr id_getPath;
			public string? Path {
				get {
					if (id_getPath == IntPtr.Zero)
						id_getPath = JNIEnv.GetMethodID (class_ref, "getPath", "()Ljava/lang/String;");
					// The returned local reference is consumed by GetString via TransferLocalRef,
					// so each read leaves no reference behind.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPath), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate for getProcessName calls arriving from Java, created once and reused.
			/// </summary>
			static Delegate? cb_getProcessName;
#pragma warning disable 0169
			static Delegate GetGetProcessNameHandler ()
			{
				if (cb_getProcessName == null)
					cb_getProcessName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProcessName);
				return cb_getProcessName;
			}

			static IntPtr n_GetProcessName (IntPtr jnienv, IntPtr native__this)
			{
				global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The managed ProcessName is turned into a Java string whose local reference is
				// returned to Java.
				return JNIEnv.NewString (__this.ProcessName);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cached method ID for getProcessName.
			/// </summary>
			IntPtr id_getProcessName;
			public string? ProcessName {
				get {
					if (id_getProcessName == IntPtr.Zero)
						id_getProcessName = JNIEnv.GetMethodID (class_ref, "getProcessName", "()Ljava/lang/String;");
					// Calls the Java getProcessName and converts the result, freeing the local
					// reference afterwards.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProcessName), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate for getState calls from Java into a managed implementation.
			/// </summary>
			static Delegate? cb_getState;
#pragma warning disable 0169
			static Delegate GetGetStateHandler ()
			{
				if (cb_getState == null)
					cb_getState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetState);
				return cb_getState;
			}

			static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
			{
				global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// ToLocalJniHandle turns the managed Bundle into a local reference that Java
				// receives as the return value.
				return JNIEnv.ToLocalJniHandle (__this.State);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cached method ID for getState.
			/// </summary>
			IntPtr id_getState;
			public global::Android.OS.Bundle? State {
				get {
					if (id_getState == IntPtr.Zero)
						id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Landroid/os/Bundle;");
					// The Java Bundle comes back as a local reference; GetObject wraps it, or
					// reuses an existing peer, and takes over that reference.
					return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod  (Handle, id_getState), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Static table for the setup-activity interface's Java class, shared by all wrappers
			/// of it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("keepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity", typeof (IFileStorageSetupActivityInvoker));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorage.FileStorageSetupActivity']"
		[Register ("keepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity", "", "Keepass2android.Javafilestorage.IJavaFileStorage/IFileStorageSetupActivityInvoker")]
		public partial interface IFileStorageSetupActivity : IJavaObject {
			/// <summary>
			/// Maps to the Java getter isForSave; when Java calls it on a managed implementation,
			/// the handler named in the attribute forwards to this property.
			/// </summary>
			bool IsForSave {
				// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorage.FileStorageSetupActivity']/method[@name='isForSave' and count(parameter)=0]"
				[Register ("isForSave", "()Z", "GetIsForSaveHandler:Keepass2android.Javafilestorage.IJavaFileStorage/IFileStorageSetupActivityInvoker, JavaFileStorageBindings")]
				get;
			}

			/// <summary>
			/// Paired with Java getPath; the value may be null on either side.
			/// </summary>
			string? Path {
				// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorage.FileStorageSetupActivity']/method[@name='getPath' and count(parameter)=0]"
				[Register ("getPath", "()Ljava/lang/String;", "GetGetPathHandler:Keepass2android.Javafilestorage.IJavaFileStorage/IFileStorageSetupActivityInvoker, JavaFileStorageBindings")]
				get;
			}

			/// <summary>
			/// Paired with Java getProcessName.
			/// </summary>
			string? ProcessName {
				// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorage.FileStorageSetupActivity']/method[@name='getProcessName' and count(parameter)=0]"
				[Register ("getProcessName", "()Ljava/lang/String;", "GetGetProcessNameHandler:Keepass2android.Javafilestorage.IJavaFileStorage/IFileStorageSetupActivityInvoker, JavaFileStorageBindings")]
				get;
			}

			/// <summary>
			/// Paired with Java getState, carrying an Android Bundle.
			/// </summary>
			global::Android.OS.Bundle? State {
				// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorage.FileStorageSetupActivity']/method[@name='getState' and count(parameter)=0]"
				[Register ("getState", "()Landroid/os/Bundle;", "GetGetStateHandler:Keepass2android.Javafilestorage.IJavaFileStorage/IFileStorageSetupActivityInvoker, JavaFileStorageBindings")]
				get;
			}
		}

		[global::Android.Runtime.Register ("keepass2android/javafilestorage/JavaFileStorage$FileStorageSetupInitiatorActivity", DoNotGenerateAcw=true)]
		internal partial class IFileStorageSetupInitiatorActivityInvoker : global::Java.Lang.Object, global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity {
			/// <summary>
			/// Global reference to the wrapped object's concrete Java class, owned by this wrapper
			/// and freed in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Class of the initiator interface itself, checked in Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Interface members are assumed to be implemented by user code, so we can assume that their members could be preserved if they are implemented.")]
			[System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Interface members are assumed to be implemented by user code, so we can assume that their members could be preserved if they are implemented.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Since all virtuals are registered preserve the whole type hierarchy")]
			[System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Since all virtuals are registered preserve the whole type hierarchy")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Per-instance concrete class, as in the other invoker.
				get { return class_ref; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Since all virtuals are registered preserve the whole type hierarchy")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Since all virtuals are registered preserve the whole type hierarchy")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the known managed peer for the handle or a new wrapper around it.
			/// </summary>
			public static global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles whose Java class does not implement the initiator interface, before
			/// the base constructor stores them.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "keepass2android.javafilestorage.JavaFileStorage.FileStorageSetupInitiatorActivity"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference at most once, then releases the object handle in
			/// the base.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs in the base initializer, so a mismatched handle throws before
			/// class_ref is taken.
			/// </summary>
			public IFileStorageSetupInitiatorActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is kept only long enough to make a global one from it.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for Java calls of getActivity into managed code.
			/// </summary>
			static Delegate? cb_getActivity;
#pragma warning disable 0169
			static Delegate GetGetActivityHandler ()
			{
				if (cb_getActivity == null)
					cb_getActivity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActivity);
				return cb_getActivity;
			}

			static IntPtr n_GetActivity (IntPtr jnienv, IntPtr native__this)
			{
				global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The managed Activity is returned to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.Activity);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cached method ID for getActivity.
			/// </summary>
			IntPtr id_getActivity;
			public global::Android.App.Activity? Activity {
				get {
					if (id_getActivity == IntPtr.Zero)
						id_getActivity = JNIEnv.GetMethodID (class_ref, "getActivity", "()Landroid/app/Activity;");
					// Wraps the returned Activity, reusing its managed peer if one exists, and
					// takes ownership of the local reference.
					return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (JNIEnv.CallObjectMethod  (Handle, id_getActivity), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate for onImmediateResult calls from Java, created on first request.
			/// </summary>
			static Delegate? cb_onImmediateResult_IILandroid_content_Intent_;
#pragma warning disable 0169
			static Delegate GetOnImmediateResult_IILandroid_content_Intent_Handler ()
			{
				if (cb_onImmediateResult_IILandroid_content_Intent_ == null)
					cb_onImmediateResult_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_OnImmediateResult_IILandroid_content_Intent_);
				return cb_onImmediateResult_IILandroid_content_Intent_;
			}

			static void n_OnImmediateResult_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
			{
				global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The Intent argument belongs to the Java caller, so it is wrapped with
				// DoNotTransfer and its reference is left alone.
				global::Android.Content.Intent? p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.OnImmediateResult (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onImmediateResult, looked up once on class_ref.
			/// </summary>
			IntPtr id_onImmediateResult_IILandroid_content_Intent_;
			public unsafe void OnImmediateResult (int p0, int p1, global::Android.Content.Intent? p2)
			{
				if (id_onImmediateResult_IILandroid_content_Intent_ == IntPtr.Zero)
					id_onImmediateResult_IILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onImmediateResult", "(IILandroid/content/Intent;)V");
				// Arguments sit in a stack array in descriptor order: int, int, Intent; swapping
				// entries would pass values to the wrong Java parameters.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// JValue built from the Intent carries its JNI handle into the call.
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod  (Handle, id_onImmediateResult_IILandroid_content_Intent_, __args);
			}

			/// <summary>
			/// Delegate for performManualFileSelect calls from Java into managed code.
			/// </summary>
			static Delegate? cb_performManualFileSelect_ZILjava_lang_String_;
#pragma warning disable 0169
			static Delegate GetPerformManualFileSelect_ZILjava_lang_String_Handler ()
			{
				if (cb_performManualFileSelect_ZILjava_lang_String_ == null)
					cb_performManualFileSelect_ZILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZIL_V) n_PerformManualFileSelect_ZILjava_lang_String_);
				return cb_performManualFileSelect_ZILjava_lang_String_;
			}

			static void n_PerformManualFileSelect_ZILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, int p1, IntPtr native_p2)
			{
				global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The string argument is copied to a managed string without freeing the caller's
				// reference.
				string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.PerformManualFileSelect (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for performManualFileSelect.
			/// </summary>
			IntPtr id_performManualFileSelect_ZILjava_lang_String_;
			public unsafe void PerformManualFileSelect (bool p0, int p1, string? p2)
			{
				if (id_performManualFileSelect_ZILjava_lang_String_ == IntPtr.Zero)
					id_performManualFileSelect_ZILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "performManualFileSelect", "(ZILjava/lang/String;)V");
				// The managed string becomes a Java string local reference that must live until
				// the call returns.
				IntPtr native_p2 = JNIEnv.NewString (p2);
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				// The call runs the Java method with arguments in order boolean, int, String.
				JNIEnv.CallVoidMethod  (Handle, id_performManualFileSelect_ZILjava_lang_String_, __args);
				// Frees the temporary Java string only after the call, since Java reads it during
				// the call.
				JNIEnv.DeleteLocalRef (native_p2);
			}

			/// <summary>
			/// Delegate for startFileUsageProcess calls coming from Java.
			/// </summary>
			static Delegate? cb_startFileUsageProcess_Ljava_lang_String_IZ;
#pragma warning disable 0169
			static Delegate GetStartFileUsageProcess_Ljava_lang_String_IZHandler ()
			{
				if (cb_startFileUsageProcess_Ljava_lang_String_IZ == null)
					cb_startFileUsageProcess_Ljava_lang_String_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIZ_V) n_StartFileUsageProcess_Ljava_lang_String_IZ);
				return cb_startFileUsageProcess_Ljava_lang_String_IZ;
			}

			static void n_StartFileUsageProcess_Ljava_lang_String_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, bool p2)
			{
				global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the Java string argument into a managed one; the reference stays with the
				// caller.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.StartFileUsageProcess (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cached method ID for startFileUsageProcess.
			/// </summary>
			IntPtr id_startFileUsageProcess_Ljava_lang_String_IZ;
			public unsafe void StartFileUsageProcess (string? p0, int p1, bool p2)
			{
				if (id_startFileUsageProcess_Ljava_lang_String_IZ == IntPtr.Zero)
					id_startFileUsageProcess_Ljava_lang_String_IZ = JNIEnv.GetMethodID (class_ref, "startFileUsageProcess", "(Ljava/lang/String;IZ)V");
				// Temporary Java string for p0, released after the call below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [3];
				// Order here is String, int, boolean; StartSelectFileProcess below takes boolean
				// before int, so the two cannot share argument-building code without care.
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod  (Handle, id_startFileUsageProcess_Ljava_lang_String_IZ, __args);
				// The temporary string's local reference is dropped once Java has returned.
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Delegate for startSelectFileProcess calls from Java.
			/// </summary>
			static Delegate? cb_startSelectFileProcess_Ljava_lang_String_ZI;
#pragma warning disable 0169
			static Delegate GetStartSelectFileProcess_Ljava_lang_String_ZIHandler ()
			{
				if (cb_startSelectFileProcess_Ljava_lang_String_ZI == null)
					cb_startSelectFileProcess_Ljava_lang_String_ZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZI_V) n_StartSelectFileProcess_Ljava_lang_String_ZI);
				return cb_startSelectFileProcess_Ljava_lang_String_ZI;
			}

			static void n_StartSelectFileProcess_Ljava_lang_String_ZI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, int p2)
			{
				global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Converts the caller's Java string without taking over its reference.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.StartSelectFileProcess (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cached method ID for startSelectFileProcess.
			/// </summary>
			IntPtr id_startSelectFileProcess_Ljava_lang_String_ZI;
			public unsafe void StartSelectFileProcess (string? p0, bool p1, int p2)
			{
				if (id_startSelectFileProcess_Ljava_lang_String_ZI == IntPtr.Zero)
					id_startSelectFileProcess_Ljava_lang_String_ZI = JNIEnv.GetMethodID (class_ref, "startSelectFileProcess", "(Ljava/lang/String;ZI)V");
				// Java string for p0, kept alive across the call and freed after it.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [3];
				// Descriptor order String, boolean, int: for example p1 true and p2 5 fill slots 1
				// and 2 as a Java boolean and an int.
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod  (Handle, id_startSelectFileProcess_Ljava_lang_String_ZI, __args);
				// Releases the temporary string reference after the Java method returns.
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Static table for the initiator interface's Java class, shared by every wrapper of
			/// it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("keepass2android/javafilestorage/JavaFileStorage$FileStorageSetupInitiatorActivity", typeof (IFileStorageSetupInitiatorActivityInvoker));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorage.FileStorageSetupInitiatorActivity']"
		[Register ("keepass2android/javafilestorage/JavaFileStorage$FileStorageSetupInitiatorActivity", "", "Keepass2android.Javafilestorage.IJavaFileStorage/IFileStorageSetupInitiatorActivityInvoker")]
		public partial interface IFileStorageSetupInitiatorActivity : IJavaObject {
			/// <summary>
			/// Paired with the Java getter getActivity; Java calls on a managed implementation go
			/// through the handler named in the attribute.
			/// </summary>
			global::Android.App.Activity? Activity {
				// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorage.FileStorageSetupInitiatorActivity']/method[@name='getActivity' and count(parameter)=0]"
				[Register ("getActivity", "()Landroid/app/Activity;", "GetGetActivityHandler:Keepass2android.Javafilestorage.IJavaFileStorage/IFileStorageSetupInitiatorActivityInvoker, JavaFileStorageBindings")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorage.FileStorageSetupInitiatorActivity']/method[@name='onImmediateResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent']]"
			[Register ("onImmediateResult", "(IILandroid/content/Intent;)V", "GetOnImmediateResult_IILandroid_content_Intent_Handler:Keepass2android.Javafilestorage.IJavaFileStorage/IFileStorageSetupInitiatorActivityInvoker, JavaFileStorageBindings")]
			void OnImmediateResult (int p0, int p1, global::Android.Content.Intent? p2);

			// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorage.FileStorageSetupInitiatorActivity']/method[@name='performManualFileSelect' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
			[Register ("performManualFileSelect", "(ZILjava/lang/String;)V", "GetPerformManualFileSelect_ZILjava_lang_String_Handler:Keepass2android.Javafilestorage.IJavaFileStorage/IFileStorageSetupInitiatorActivityInvoker, JavaFileStorageBindings")]
			void PerformManualFileSelect (bool p0, int p1, string? p2);

			// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorage.FileStorageSetupInitiatorActivity']/method[@name='startFileUsageProcess' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
			[Register ("startFileUsageProcess", "(Ljava/lang/String;IZ)V", "GetStartFileUsageProcess_Ljava_lang_String_IZHandler:Keepass2android.Javafilestorage.IJavaFileStorage/IFileStorageSetupInitiatorActivityInvoker, JavaFileStorageBindings")]
			void StartFileUsageProcess (string? p0, int p1, bool p2);

			// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorage.FileStorageSetupInitiatorActivity']/method[@name='startSelectFileProcess' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
			[Register ("startSelectFileProcess", "(Ljava/lang/String;ZI)V", "GetStartSelectFileProcess_Ljava_lang_String_ZIHandler:Keepass2android.Javafilestorage.IJavaFileStorage/IFileStorageSetupInitiatorActivityInvoker, JavaFileStorageBindings")]
			void StartSelectFileProcess (string? p0, bool p1, int p2);
		}
	}
}
