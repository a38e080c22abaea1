/*
 * Lets .NET code call an existing Java class through JNI, and lets a .NET subclass stand in for
 * its methods when Java calls them. Each bridged method has three parts. A public wrapper turns
 * .NET arguments into JNI references, calls the Java method through the shared _members table
 * using a "name.signature" key, and turns the result back. A static n_ entry point receives calls
 * from Java and forwards them to the .NET method. A Get...Handler method builds that entry point's
 * delegate once and caches it. Local references are released in finally blocks, and managed
 * arguments are kept alive until Java returns.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using System;
using System.Collections.Generic;
using System.IO;
using Java.Interop;

namespace Keepass2android.Javafilestorage
{
	/// <summary>
	/// Binds this type to the named Java class. DoNotGenerateAcw = true means no Android callable
	/// wrapper is produced for this type, so the Java class itself must already be present in the
	/// app.
	/// </summary>
	[Register("keepass2android/javafilestorage/WebDavStorage", DoNotGenerateAcw = true)]
	public class WebDavStorage : JavaFileStorageBase
	{
		/// <summary>
		/// Shared by every wrapper and property below. It holds the JNI class reference and
		/// resolves each "name.signature" key to a method ID, reusing the ID on later calls. Every
		/// key must match the Java method exactly, or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("keepass2android/javafilestorage/WebDavStorage", typeof(WebDavStorage));

		/// <summary>
		/// This field and the ones below each cache one delegate for an overridable Java method.
		/// Each starts null and is filled by its Get...Handler the first time that handler runs;
		/// after that the same delegate is returned.
		/// </summary>
		static Delegate cb_getProtocolId;
		static Delegate cb_buildFullPath_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_checkForFileChangeFast_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_createFilePath_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_createFolder_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_delete_Ljava_lang_String_;
		static Delegate cb_getCurrentFileVersionFast_Ljava_lang_String_;
		static Delegate cb_getDisplayName_Ljava_lang_String_;
		static Delegate cb_getFileEntry_Ljava_lang_String_;
		static Delegate cb_getFilename_Ljava_lang_String_;
		static Delegate cb_listFiles_Ljava_lang_String_;
		static Delegate cb_listFiles_Ljava_lang_String_I;
		static Delegate cb_onActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_;
		static Delegate cb_onCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_;
		static Delegate cb_onResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_;
		static Delegate cb_onStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_;
		static Delegate cb_openFileForRead_Ljava_lang_String_;
		static Delegate cb_prepareFileUsage_Landroid_content_Context_Ljava_lang_String_;
		static Delegate cb_prepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ;
		static Delegate cb_renameOrMoveWebDavResource_Ljava_lang_String_Ljava_lang_String_Z;
		static Delegate cb_requiresSetup_Ljava_lang_String_;
		static Delegate cb_setUploadChunkSize_I;
		static Delegate cb_splitStringToConnectionInfo_Ljava_lang_String_;
		static Delegate cb_startSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI;
		static Delegate cb_uploadFile_Ljava_lang_String_arrayBZ;

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members. It is the same value that
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Exposes this class's member table to base-class code, so base members resolve against
		/// this Java class and not against a parent's table.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// Always reports this binding's Java class, taken from _members, even when the instance is
		/// a managed subclass.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports WebDavStorage's managed peer type from _members, paired with ThresholdClass
		/// above.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether
		/// this wrapper takes over the incoming reference or leaves it with the caller.
		/// </summary>
		protected WebDavStorage(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// The empty third argument means no handler is registered, so Java cannot call back into a
		/// managed version of this constructor.
		/// </summary>
		[Register(".ctor", "(Lkeepass2android/javafilestorage/ICertificateErrorHandler;I)V", "")]
		public unsafe WebDavStorage(ICertificateErrorHandler certificateErrorHandler, int chunkSize) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Passed unchanged to both StartCreateInstance and FinishCreateInstance. The two calls
			// must use the same signature, and it must match the Java constructor taking a handler
			// and an int.
			const string signature = "(Lkeepass2android/javafilestorage/ICertificateErrorHandler;I)V";
			// A non-zero handle means a Java instance is already attached to this object, for
			// example when the Java side created it first. Returning here prevents a second Java
			// object from being built for the same peer.
			if (Handle != IntPtr.Zero)
				return;
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				// The handler must be a Java-backed object: an implementation that does not derive
				// from Java.Lang.Object throws InvalidCastException at this cast. A null handler
				// is passed as a zero handle.
				args[0] = new JniArgumentValue(certificateErrorHandler == null ? IntPtr.Zero : ((Java.Lang.Object)certificateErrorHandler).Handle);
				// The chunk size goes to the Java constructor unchanged as a JNI int.
				// SetUploadChunkSize can change it later.
				args[1] = new JniArgumentValue(chunkSize);
				// StartCreateInstance creates the Java instance for GetType(), which may be a
				// subclass. SetHandle then binds that local reference to this object and takes
				// ownership of it. Only after that does FinishCreateInstance complete construction
				// with the same arguments, so any Java callback during construction already finds
				// this managed peer.
				JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}
			finally
			{
				// Keeps the handler's managed wrapper reachable until the Java constructor has
				// returned, so its handle is not released while Java is still using it.
				GC.KeepAlive(certificateErrorHandler);
			}
		}

		/// <summary>
		/// The Register attribute on ProtocolId names this method. The runtime calls it when a
		/// managed subclass overrides ProtocolId and a native method has to be registered for
		/// getProtocolId.
		/// </summary>
		static Delegate GetGetProtocolIdHandler()
		{
			if (cb_getProtocolId == null)
				cb_getProtocolId = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetProtocolId));
			return cb_getProtocolId;
		}

		/// <summary>
		/// Entry point Java reaches when getProtocolId is overridden in .NET. The peer is looked up
		/// with DoNotTransfer because the incoming reference belongs to the JNI caller. The
		/// returned string is a new local reference that Java receives.
		/// </summary>
		static IntPtr n_GetProtocolId(IntPtr jnienv, IntPtr native__this)
		{
			var storage = Java.Lang.Object.GetObject<WebDavStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(storage.ProtocolId);
		}

		/// <summary>
		/// Reads the protocol identifier from the Java object on every access; nothing is cached on
		/// the .NET side.
		/// </summary>
		public override unsafe string ProtocolId
		{
			[Register("getProtocolId", "()Ljava/lang/String;", "GetGetProtocolIdHandler")]
			get
			{
				// On a managed subclass, this call reaches the Java implementation non-virtually.
				// That way a subclass override that calls base does not loop back into itself
				// through Java. Passing null is allowed because the method takes no arguments.
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getProtocolId.()Ljava/lang/String;", this, null);
				// TransferLocalRef lets GetString copy the characters and then release the local
				// reference Java returned, so no cleanup is needed here.
				return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the entry point for buildFullPath. Because of this, a .NET subclass can replace
		/// how the full address is put together when Java code asks for it.
		/// </summary>
		static Delegate GetBuildFullPath_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
		{
			if (cb_buildFullPath_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_buildFullPath_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_L(n_BuildFullPath_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
			return cb_buildFullPath_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// All three Java strings are copied into .NET strings before the override runs. The caller
		/// keeps ownership of the references, hence DoNotTransfer.
		/// </summary>
		static IntPtr n_BuildFullPath_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_username, IntPtr native_password)
		{
			var storage = Java.Lang.Object.GetObject<WebDavStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString(native_url, JniHandleOwnership.DoNotTransfer);
			string username = JNIEnv.GetString(native_username, JniHandleOwnership.DoNotTransfer);
			string password = JNIEnv.GetString(native_password, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(storage.BuildFullPath(url, username, password));
		}

		/// <summary>
		/// Java receives url, username and password as three separate strings and returns one
		/// combined string. The password is passed as an ordinary Java string, like the other two.
		/// </summary>
		[Register("buildFullPath", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetBuildFullPath_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe String BuildFullPath(String url, String username, String password)
		{
			// Each NewString creates a local reference. All three are deleted in the finally
			// block, even when the Java call throws.
			IntPtr native_url = JNIEnv.NewString(url);
			IntPtr native_username = JNIEnv.NewString(username);
			IntPtr native_password = JNIEnv.NewString(password);
			try
			{
				// The argument slots must follow the Java signature order (url, username,
				// password); swapping them would still type-check but would send the wrong values.
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(native_url);
				args[1] = new JniArgumentValue(native_username);
				args[2] = new JniArgumentValue(native_password);
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("buildFullPath.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, args);
				return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_url);
				JNIEnv.DeleteLocalRef(native_username);
				JNIEnv.DeleteLocalRef(native_password);
			}
		}

		/// <summary>
		/// Caches the entry point that lets a .NET override answer checkForFileChangeFast calls
		/// coming from Java.
		/// </summary>
		static Delegate GetCheckForFileChangeFast_Ljava_lang_String_Ljava_lang_String_Handler()
		{
			if (cb_checkForFileChangeFast_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_checkForFileChangeFast_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_Z(n_CheckForFileChangeFast_Ljava_lang_String_Ljava_lang_String_));
			return cb_checkForFileChangeFast_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The boolean result goes straight back to Java; unlike the string methods, no reference
		/// has to be created for it.
		/// </summary>
		static bool n_CheckForFileChangeFast_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_previousFileVersion)
		{
			var storage = Java.Lang.Object.GetObject<WebDavStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
			string previousFileVersion = JNIEnv.GetString(native_previousFileVersion, JniHandleOwnership.DoNotTransfer);
			return storage.CheckForFileChangeFast(path, previousFileVersion);
		}

		/// <summary>
		/// Returns whatever boolean the Java checkForFileChangeFast method produces for the path
		/// and the version string the caller supplies.
		/// </summary>
		[Register("checkForFileChangeFast", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetCheckForFileChangeFast_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe bool CheckForFileChangeFast(String path, String previousFileVersion)
		{
			// Both strings become local references that live only for this call; the finally block
			// deletes them even when the Java side throws.
			IntPtr native_path = JNIEnv.NewString(path);
			IntPtr native_previousFileVersion = JNIEnv.NewString(previousFileVersion);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(native_path);
				args[1] = new JniArgumentValue(native_previousFileVersion);
				// Returning inside try still runs the finally block, so the references are deleted
				// after the result is read.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod("checkForFileChangeFast.(Ljava/lang/String;Ljava/lang/String;)Z", this, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_path);
				JNIEnv.DeleteLocalRef(native_previousFileVersion);
			}
		}

		/// <summary>
		/// Caches the entry point through which Java reaches a .NET override of createFilePath.
		/// </summary>
		static Delegate GetCreateFilePath_Ljava_lang_String_Ljava_lang_String_Handler()
		{
			if (cb_createFilePath_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_createFilePath_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_CreateFilePath_Ljava_lang_String_Ljava_lang_String_));
			return cb_createFilePath_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts parentPath and newFileName before forwarding, and returns the override's result
		/// as a new Java string.
		/// </summary>
		static IntPtr n_CreateFilePath_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_parentPath, IntPtr native_newFileName)
		{
			var storage = Java.Lang.Object.GetObject<WebDavStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string parentPath = JNIEnv.GetString(native_parentPath, JniHandleOwnership.DoNotTransfer);
			string newFileName = JNIEnv.GetString(native_newFileName, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(storage.CreateFilePath(parentPath, newFileName));
		}

		/// <summary>
		/// Passes parentPath and newFileName in that order and returns the path string built by the
		/// Java method. No folder or file is created by this call itself.
		/// </summary>
		[Register("createFilePath", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetCreateFilePath_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe String CreateFilePath(String parentPath, String newFileName)
		{
			IntPtr native_parentPath = JNIEnv.NewString(parentPath);
			IntPtr native_newFileName = JNIEnv.NewString(newFileName);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(native_parentPath);
				args[1] = new JniArgumentValue(native_newFileName);
				// The returned string is the only value taken back; both argument references are
				// released in finally.
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("createFilePath.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, args);
				return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_parentPath);
				JNIEnv.DeleteLocalRef(native_newFileName);
			}
		}

		/// <summary>
		/// Caches the entry point through which Java reaches a .NET override of createFolder.
		/// </summary>
		static Delegate GetCreateFolder_Ljava_lang_String_Ljava_lang_String_Handler()
		{
			if (cb_createFolder_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_createFolder_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_CreateFolder_Ljava_lang_String_Ljava_lang_String_));
			return cb_createFolder_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Same conversion pattern as the createFilePath entry point, with newDirName as the second
		/// string.
		/// </summary>
		static IntPtr n_CreateFolder_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_parentPath, IntPtr native_newDirName)
		{
			var storage = Java.Lang.Object.GetObject<WebDavStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string parentPath = JNIEnv.GetString(native_parentPath, JniHandleOwnership.DoNotTransfer);
			string newDirName = JNIEnv.GetString(native_newDirName, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(storage.CreateFolder(parentPath, newDirName));
		}

		/// <summary>
		/// Asks the Java object to create a folder named newDirName under parentPath and returns
		/// the string the Java method gives back.
		/// </summary>
		[Register("createFolder", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetCreateFolder_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe String CreateFolder(String parentPath, String newDirName)
		{
			IntPtr native_parentPath = JNIEnv.NewString(parentPath);
			IntPtr native_newDirName = JNIEnv.NewString(newDirName);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(native_parentPath);
				args[1] = new JniArgumentValue(native_newDirName);
				// Any Java exception from the remote call surfaces in .NET as an exception, after
				// the finally block has released both references.
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("createFolder.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, args);
				return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_parentPath);
				JNIEnv.DeleteLocalRef(native_newDirName);
			}
		}

		/// <summary>
		/// Caches the entry point through which Java reaches a .NET override of delete.
		/// </summary>
		static Delegate GetDelete_Ljava_lang_String_Handler()
		{
			if (cb_delete_Ljava_lang_String_ == null)
				cb_delete_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_Delete_Ljava_lang_String_));
			return cb_delete_Ljava_lang_String_;
		}

		/// <summary>
		/// There is no result to convert. Only the path string is copied before the override runs.
		/// </summary>
		static void n_Delete_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			var storage = Java.Lang.Object.GetObject<WebDavStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
			storage.Delete(path);
		}

		/// <summary>
		/// Calls the Java delete method for one path and returns nothing. Failure can only be
		/// reported by an exception, since there is no return value.
		/// </summary>
		[Register("delete", "(Ljava/lang/String;)V", "GetDelete_Ljava_lang_String_Handler")]
		public override unsafe void Delete(String path)
		{
			IntPtr native_path = JNIEnv.NewString(path);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(native_path);
				_members.InstanceMethods.InvokeVirtualVoidMethod("delete.(Ljava/lang/String;)V", this, args);
			}
			finally
			{
				// Runs whether or not delete succeeded, so a failed delete does not leak the path
				// reference.
				JNIEnv.DeleteLocalRef(native_path);
			}
		}

		/// <summary>
		/// A static method with an empty connector: it has no handler and cannot be overridden from
		/// .NET. It needs no instance and goes through StaticMethods.
		/// </summary>
		[Register("generateRandomHexString", "(I)Ljava/lang/String;", "")]
		public static unsafe string GenerateRandomHexString(int length)
		{
			// length is the only argument and is passed to Java unchanged as an int.
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(length);
			JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("generateRandomHexString.(I)Ljava/lang/String;", args);
			return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the entry point through which Java reaches a .NET override of
		/// getCurrentFileVersionFast.
		/// </summary>
		static Delegate GetGetCurrentFileVersionFast_Ljava_lang_String_Handler()
		{
			if (cb_getCurrentFileVersionFast_Ljava_lang_String_ == null)
				cb_getCurrentFileVersionFast_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetCurrentFileVersionFast_Ljava_lang_String_));
			return cb_getCurrentFileVersionFast_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the path into .NET, calls the override, and hands the version string back to Java
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetCurrentFileVersionFast_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			var storage = Java.Lang.Object.GetObject<WebDavStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(storage.GetCurrentFileVersionFast(path));
		}

		/// <summary>
		/// Returns the version string the Java method reports for path. That string is what
		/// CheckForFileChangeFast accepts as its previousFileVersion argument.
		/// </summary>
		[Register("getCurrentFileVersionFast", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetCurrentFileVersionFast_Ljava_lang_String_Handler")]
		public override unsafe String GetCurrentFileVersionFast(String path)
		{
			IntPtr native_path = JNIEnv.NewString(path);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(native_path);
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getCurrentFileVersionFast.(Ljava/lang/String;)Ljava/lang/String;", this, args);
				return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_path);
			}
		}

		/// <summary>
		/// Caches the entry point through which Java reaches a .NET override of getDisplayName.
		/// </summary>
		static Delegate GetGetDisplayName_Ljava_lang_String_Handler()
		{
			if (cb_getDisplayName_Ljava_lang_String_ == null)
				cb_getDisplayName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetDisplayName_Ljava_lang_String_));
			return cb_getDisplayName_Ljava_lang_String_;
		}

		/// <summary>
		/// Same one-string-in, one-string-out conversion as the other path methods.
		/// </summary>
		static IntPtr n_GetDisplayName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			var storage = Java.Lang.Object.GetObject<WebDavStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(storage.GetDisplayName(path));
		}

		/// <summary>
		/// Returns the Java method's display text for path. The path string itself is not changed
		/// on the .NET side.
		/// </summary>
		[Register("getDisplayName", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetDisplayName_Ljava_lang_String_Handler")]
		public override unsafe String GetDisplayName(String path)
		{
			IntPtr native_path = JNIEnv.NewString(path);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(native_path);
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getDisplayName.(Ljava/lang/String;)Ljava/lang/String;", this, args);
				return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_path);
			}
		}

		/// <summary>
		/// Caches the entry point through which Java reaches a .NET override of getFileEntry.
		/// </summary>
		static Delegate GetGetFileEntry_Ljava_lang_String_Handler()
		{
			if (cb_getFileEntry_Ljava_lang_String_ == null)
				cb_getFileEntry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetFileEntry_Ljava_lang_String_));
			return cb_getFileEntry_Ljava_lang_String_;
		}

		/// <summary>
		/// ToLocalJniHandle hands Java a local reference to the Java object behind the managed
		/// FileEntry the override returned.
		/// </summary>
		static IntPtr n_GetFileEntry_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_filename)
		{
			var storage = Java.Lang.Object.GetObject<WebDavStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string filename = JNIEnv.GetString(native_filename, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(storage.GetFileEntry(filename));
		}

		/// <summary>
		/// Returns a FileEntry wrapper around the Java object that getFileEntry returns for
		/// filename.
		/// </summary>
		[Register("getFileEntry", "(Ljava/lang/String;)Lkeepass2android/javafilestorage/JavaFileStorage$FileEntry;", "GetGetFileEntry_Ljava_lang_String_Handler")]
		public override unsafe IJavaFileStorage.FileEntry GetFileEntry(String filename)
		{
			IntPtr native_filename = JNIEnv.NewString(filename);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(native_filename);
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getFileEntry.(Ljava/lang/String;)Lkeepass2android/javafilestorage/JavaFileStorage$FileEntry;", this, args);
				// GetObject reuses the existing managed wrapper for that Java object when there is
				// one, and creates one otherwise. TransferLocalRef lets it own and release the
				// returned reference.
				return Java.Lang.Object.GetObject<IJavaFileStorage.FileEntry>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_filename);
			}
		}

		static Delegate GetGetFilename_Ljava_lang_String_Handler()
		{
			if (cb_getFilename_Ljava_lang_String_ == null)
				cb_getFilename_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetFilename_Ljava_lang_String_));
			return cb_getFilename_Ljava_lang_String_;
		}

		static IntPtr n_GetFilename_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			var storage = Java.Lang.Object.GetObject<WebDavStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(storage.GetFilename(path));
		}

		[Register("getFilename", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetFilename_Ljava_lang_String_Handler")]
		public override unsafe String GetFilename(String path)
		{
			IntPtr native_path = JNIEnv.NewString(path);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(native_path);
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getFilename.(Ljava/lang/String;)Ljava/lang/String;", this, args);
				return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_path);
			}
		}

		/// <summary>
		/// Caches the entry point through which Java reaches a .NET override of the single-argument
		/// listFiles.
		/// </summary>
		static Delegate GetListFiles_Ljava_lang_String_Handler()
		{
			if (cb_listFiles_Ljava_lang_String_ == null)
				cb_listFiles_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_ListFiles_Ljava_lang_String_));
			return cb_listFiles_Ljava_lang_String_;
		}

		/// <summary>
		/// The managed list from the override is turned into a java.util.List reference that Java
		/// can iterate.
		/// </summary>
		static IntPtr n_ListFiles_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_parentPath)
		{
			var storage = Java.Lang.Object.GetObject<WebDavStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string parentPath = JNIEnv.GetString(native_parentPath, JniHandleOwnership.DoNotTransfer);
			return JavaList<IJavaFileStorage.FileEntry>.ToLocalJniHandle(storage.ListFiles(parentPath));
		}

		/// <summary>
		/// Lists entries under parentPath using the one-argument Java overload. The result stays
		/// backed by the Java list.
		/// </summary>
		[Register("listFiles", "(Ljava/lang/String;)Ljava/util/List;", "GetListFiles_Ljava_lang_String_Handler")]
		public override unsafe IList<IJavaFileStorage.FileEntry> ListFiles(String parentPath)
		{
			IntPtr native_parentPath = JNIEnv.NewString(parentPath);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(native_parentPath);
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("listFiles.(Ljava/lang/String;)Ljava/util/List;", this, args);
				// FromJniHandle wraps the returned java.util.List. Its elements come out as
				// FileEntry wrappers when they are read.
				return JavaList<IJavaFileStorage.FileEntry>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_parentPath);
			}
		}

		/// <summary>
		/// Caches the entry point for the two-argument listFiles, registered separately because its
		/// Java signature adds an int.
		/// </summary>
		static Delegate GetListFiles_Ljava_lang_String_IHandler()
		{
			if (cb_listFiles_Ljava_lang_String_I == null)
				cb_listFiles_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_L(n_ListFiles_Ljava_lang_String_I));
			return cb_listFiles_Ljava_lang_String_I;
		}

		/// <summary>
		/// depth arrives from Java as a plain int and is forwarded without conversion.
		/// </summary>
		static IntPtr n_ListFiles_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_parentPath, int depth)
		{
			var storage = Java.Lang.Object.GetObject<WebDavStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string parentPath = JNIEnv.GetString(native_parentPath, JniHandleOwnership.DoNotTransfer);
			return JavaList<IJavaFileStorage.FileEntry>.ToLocalJniHandle(storage.ListFiles(parentPath, depth));
		}

		/// <summary>
		/// This method is virtual rather than an override because the base class does not declare
		/// this overload. It still dispatches to the Java method taking (String, int).
		/// </summary>
		[Register("listFiles", "(Ljava/lang/String;I)Ljava/util/List;", "GetListFiles_Ljava_lang_String_IHandler")]
		public virtual unsafe IList<IJavaFileStorage.FileEntry> ListFiles(String parentPath, int depth)
		{
			IntPtr native_parentPath = JNIEnv.NewString(parentPath);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(native_parentPath);
				args[1] = new JniArgumentValue(depth);
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("listFiles.(Ljava/lang/String;I)Ljava/util/List;", this, args);
				return JavaList<IJavaFileStorage.FileEntry>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_parentPath);
			}
		}

		/// <summary>
		/// Caches the entry point through which Java reaches a .NET override of onActivityResult.
		/// </summary>
		static Delegate GetOnActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_Handler()
		{
			if (cb_onActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_ == null)
				cb_onActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLIIL_V(n_OnActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_));
			return cb_onActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_;
		}

		/// <summary>
		/// Wraps the setup activity and the Intent without taking ownership; the Intent may be null
		/// when the finished screen returned no data.
		/// </summary>
		static void n_OnActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity, int requestCode, int resultCode, IntPtr native_data)
		{
			var storage = Java.Lang.Object.GetObject<WebDavStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var activity = Java.Lang.Object.GetObject<IJavaFileStorage.IFileStorageSetupActivity>(native_activity, JniHandleOwnership.DoNotTransfer);
			var data = Java.Lang.Object.GetObject<Intent>(native_data, JniHandleOwnership.DoNotTransfer);
			storage.OnActivityResult(activity, requestCode, resultCode, data);
		}

		/// <summary>
		/// Forwards an activity result to the Java object. The request and result codes pass
		/// through unchanged.
		/// </summary>
		[Register("onActivityResult", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;IILandroid/content/Intent;)V", "GetOnActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_Handler")]
		public override unsafe void OnActivityResult(IJavaFileStorage.IFileStorageSetupActivity activity, int requestCode, int resultCode, Intent data)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[4];
				// The activity must be a Java-backed object for this cast to succeed. Null
				// activities and null Intents are sent as zero handles.
				args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : ((Java.Lang.Object)activity).Handle);
				args[1] = new JniArgumentValue(requestCode);
				args[2] = new JniArgumentValue(resultCode);
				args[3] = new JniArgumentValue(data == null ? IntPtr.Zero : data.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("onActivityResult.(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;IILandroid/content/Intent;)V", this, args);
			}
			finally
			{
				// Both managed wrappers stay reachable until the Java method returns, so their
				// handles stay valid during the call.
				GC.KeepAlive(activity);
				GC.KeepAlive(data);
			}
		}

		/// <summary>
		/// Caches the entry point through which Java reaches a .NET override of onCreate.
		/// </summary>
		static Delegate GetOnCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_Handler()
		{
			if (cb_onCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_ == null)
				cb_onCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_OnCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_));
			return cb_onCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_;
		}

		/// <summary>
		/// savedInstanceState is null when the setup screen starts fresh; GetObject then yields
		/// null and the override receives null.
		/// </summary>
		static void n_OnCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_savedInstanceState)
		{
			var storage = Java.Lang.Object.GetObject<WebDavStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var activity = Java.Lang.Object.GetObject<IJavaFileStorage.IFileStorageSetupActivity>(native_activity, JniHandleOwnership.DoNotTransfer);
			var savedInstanceState = Java.Lang.Object.GetObject<Bundle>(native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			storage.OnCreate(activity, savedInstanceState);
		}

		/// <summary>
		/// Passes the setup activity and any saved state to the Java onCreate. No references are
		/// created here, so only GC.KeepAlive is needed in finally.
		/// </summary>
		[Register("onCreate", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;Landroid/os/Bundle;)V", "GetOnCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_Handler")]
		public override unsafe void OnCreate(IJavaFileStorage.IFileStorageSetupActivity activity, Bundle savedInstanceState)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : ((Java.Lang.Object)activity).Handle);
				args[1] = new JniArgumentValue(savedInstanceState == null ? IntPtr.Zero : savedInstanceState.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("onCreate.(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;Landroid/os/Bundle;)V", this, args);
			}
			finally
			{
				GC.KeepAlive(activity);
				GC.KeepAlive(savedInstanceState);
			}
		}

		/// <summary>
		/// Caches the entry point through which Java reaches a .NET override of onResume.
		/// </summary>
		static Delegate GetOnResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Handler()
		{
			if (cb_onResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ == null)
				cb_onResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_));
			return cb_onResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_;
		}

		/// <summary>
		/// Wraps the setup activity and forwards it to the .NET OnResume.
		/// </summary>
		static void n_OnResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_(IntPtr jnienv, IntPtr native__this, IntPtr native_setupAct)
		{
			var storage = Java.Lang.Object.GetObject<WebDavStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var setupAct = Java.Lang.Object.GetObject<IJavaFileStorage.IFileStorageSetupActivity>(native_setupAct, JniHandleOwnership.DoNotTransfer);
			storage.OnResume(setupAct);
		}

		/// <summary>
		/// Forwards onResume for the setup activity. The activity's handle is used directly,
		/// without a new reference.
		/// </summary>
		[Register("onResume", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;)V", "GetOnResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Handler")]
		public override unsafe void OnResume(IJavaFileStorage.IFileStorageSetupActivity setupAct)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(setupAct == null ? IntPtr.Zero : ((Java.Lang.Object)setupAct).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("onResume.(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;)V", this, args);
			}
			finally
			{
				GC.KeepAlive(setupAct);
			}
		}

		/// <summary>
		/// Caches the entry point through which Java reaches a .NET override of onStart.
		/// </summary>
		static Delegate GetOnStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Handler()
		{
			if (cb_onStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ == null)
				cb_onStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_));
			return cb_onStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_;
		}

		/// <summary>
		/// Wraps the activity without taking ownership and forwards it to the .NET OnStart.
		/// </summary>
		static void n_OnStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			var storage = Java.Lang.Object.GetObject<WebDavStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var activity = Java.Lang.Object.GetObject<IJavaFileStorage.IFileStorageSetupActivity>(native_activity, JniHandleOwnership.DoNotTransfer);
			storage.OnStart(activity);
		}

		/// <summary>
		/// Forwards onStart for the setup activity, keeping the wrapper alive for the duration of
		/// the call.
		/// </summary>
		[Register("onStart", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;)V", "GetOnStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Handler")]
		public override unsafe void OnStart(IJavaFileStorage.IFileStorageSetupActivity activity)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : ((Java.Lang.Object)activity).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("onStart.(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;)V", this, args);
			}
			finally
			{
				GC.KeepAlive(activity);
			}
		}

		/// <summary>
		/// Caches the entry point through which Java reaches a .NET override of openFileForRead.
		/// </summary>
		static Delegate GetOpenFileForRead_Ljava_lang_String_Handler()
		{
			if (cb_openFileForRead_Ljava_lang_String_ == null)
				cb_openFileForRead_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_OpenFileForRead_Ljava_lang_String_));
			return cb_openFileForRead_Ljava_lang_String_;
		}

		/// <summary>
		/// InputStreamAdapter wraps the override's .NET Stream as a Java InputStream, so Java reads
		/// pull bytes from the managed stream.
		/// </summary>
		static IntPtr n_OpenFileForRead_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			var storage = Java.Lang.Object.GetObject<WebDavStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
			return InputStreamAdapter.ToLocalJniHandle(storage.OpenFileForRead(path));
		}

		/// <summary>
		/// Returns a .NET Stream over the Java InputStream from openFileForRead. Each read on the
		/// stream calls into Java.
		/// </summary>
		[Register("openFileForRead", "(Ljava/lang/String;)Ljava/io/InputStream;", "GetOpenFileForRead_Ljava_lang_String_Handler")]
		public override unsafe Stream OpenFileForRead(String path)
		{
			IntPtr native_path = JNIEnv.NewString(path);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(native_path);
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("openFileForRead.(Ljava/lang/String;)Ljava/io/InputStream;", this, args);
				// The invoker takes over the returned local reference, so the stream keeps the
				// Java object reachable after this method returns.
				return InputStreamInvoker.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_path);
			}
		}

		/// <summary>
		/// Caches the entry point for the prepareFileUsage overload that takes a Context.
		/// </summary>
		static Delegate GetPrepareFileUsage_Landroid_content_Context_Ljava_lang_String_Handler()
		{
			if (cb_prepareFileUsage_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_prepareFileUsage_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_PrepareFileUsage_Landroid_content_Context_Ljava_lang_String_));
			return cb_prepareFileUsage_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the Context without taking ownership, copies the path, and calls the matching .NET
		/// overload.
		/// </summary>
		static void n_PrepareFileUsage_Landroid_content_Context_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_appContext, IntPtr native_path)
		{
			var storage = Java.Lang.Object.GetObject<WebDavStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var appContext = Java.Lang.Object.GetObject<Context>(native_appContext, JniHandleOwnership.DoNotTransfer);
			string path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
			storage.PrepareFileUsage(appContext, path);
		}

		/// <summary>
		/// One of two Java overloads with this name; this one receives an application Context. Only
		/// path needs a new reference, so only path is deleted in finally.
		/// </summary>
		[Register("prepareFileUsage", "(Landroid/content/Context;Ljava/lang/String;)V", "GetPrepareFileUsage_Landroid_content_Context_Ljava_lang_String_Handler")]
		public override unsafe void PrepareFileUsage(Context appContext, String path)
		{
			IntPtr native_path = JNIEnv.NewString(path);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(appContext == null ? IntPtr.Zero : appContext.Handle);
				args[1] = new JniArgumentValue(native_path);
				_members.InstanceMethods.InvokeVirtualVoidMethod("prepareFileUsage.(Landroid/content/Context;Ljava/lang/String;)V", this, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_path);
				// The Context was passed by its existing handle, so it is kept alive rather than
				// deleted.
				GC.KeepAlive(appContext);
			}
		}

		/// <summary>
		/// Caches the entry point for the prepareFileUsage overload that takes an initiator
		/// activity, a request code and a flag.
		/// </summary>
		static Delegate GetPrepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZHandler()
		{
			if (cb_prepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ == null)
				cb_prepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLIZ_V(n_PrepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ));
			return cb_prepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ;
		}

		/// <summary>
		/// The int and boolean arrive as plain JNI values. The activity and path are converted
		/// before forwarding.
		/// </summary>
		static void n_PrepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ(IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_path, int requestCode, bool alwaysReturnSuccess)
		{
			var storage = Java.Lang.Object.GetObject<WebDavStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var activity = Java.Lang.Object.GetObject<IJavaFileStorage.IFileStorageSetupInitiatorActivity>(native_activity, JniHandleOwnership.DoNotTransfer);
			string path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
			storage.PrepareFileUsage(activity, path, requestCode, alwaysReturnSuccess);
		}

		/// <summary>
		/// Calls the Java overload that receives the initiator activity along with path,
		/// requestCode and alwaysReturnSuccess.
		/// </summary>
		[Register("prepareFileUsage", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupInitiatorActivity;Ljava/lang/String;IZ)V", "GetPrepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZHandler")]
		public override unsafe void PrepareFileUsage(IJavaFileStorage.IFileStorageSetupInitiatorActivity activity, String path, int requestCode, bool alwaysReturnSuccess)
		{
			IntPtr native_path = JNIEnv.NewString(path);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[4];
				// Slot order activity, path, requestCode, alwaysReturnSuccess follows the Java
				// signature; the activity must be Java-backed for the cast.
				args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : ((Java.Lang.Object)activity).Handle);
				args[1] = new JniArgumentValue(native_path);
				args[2] = new JniArgumentValue(requestCode);
				args[3] = new JniArgumentValue(alwaysReturnSuccess);
				_members.InstanceMethods.InvokeVirtualVoidMethod("prepareFileUsage.(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupInitiatorActivity;Ljava/lang/String;IZ)V", this, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_path);
				GC.KeepAlive(activity);
			}
		}

		/// <summary>
		/// Caches the entry point through which Java reaches a .NET override of
		/// renameOrMoveWebDavResource.
		/// </summary>
		static Delegate GetRenameOrMoveWebDavResource_Ljava_lang_String_Ljava_lang_String_ZHandler()
		{
			if (cb_renameOrMoveWebDavResource_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_renameOrMoveWebDavResource_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLZ_V(n_RenameOrMoveWebDavResource_Ljava_lang_String_Ljava_lang_String_Z));
			return cb_renameOrMoveWebDavResource_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Copies both paths, then forwards them together with the overwrite flag.
		/// </summary>
		static void n_RenameOrMoveWebDavResource_Ljava_lang_String_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_sourcePath, IntPtr native_destinationPath, bool overwrite)
		{
			var storage = Java.Lang.Object.GetObject<WebDavStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string sourcePath = JNIEnv.GetString(native_sourcePath, JniHandleOwnership.DoNotTransfer);
			string destinationPath = JNIEnv.GetString(native_destinationPath, JniHandleOwnership.DoNotTransfer);
			storage.RenameOrMoveWebDavResource(sourcePath, destinationPath, overwrite);
		}

		/// <summary>
		/// A virtual method that the base class does not declare. It sends the source path,
		/// destination path and overwrite flag to Java, in that order, and returns nothing.
		/// </summary>
		[Register("renameOrMoveWebDavResource", "(Ljava/lang/String;Ljava/lang/String;Z)V", "GetRenameOrMoveWebDavResource_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual unsafe void RenameOrMoveWebDavResource(String sourcePath, String destinationPath, bool overwrite)
		{
			IntPtr native_sourcePath = JNIEnv.NewString(sourcePath);
			IntPtr native_destinationPath = JNIEnv.NewString(destinationPath);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(native_sourcePath);
				args[1] = new JniArgumentValue(native_destinationPath);
				args[2] = new JniArgumentValue(overwrite);
				_members.InstanceMethods.InvokeVirtualVoidMethod("renameOrMoveWebDavResource.(Ljava/lang/String;Ljava/lang/String;Z)V", this, args);
			}
			finally
			{
				// Both path references are deleted whether the move succeeded or threw.
				JNIEnv.DeleteLocalRef(native_sourcePath);
				JNIEnv.DeleteLocalRef(native_destinationPath);
			}
		}

		/// <summary>
		/// Caches the entry point through which Java reaches a .NET override of requiresSetup.
		/// </summary>
		static Delegate GetRequiresSetup_Ljava_lang_String_Handler()
		{
			if (cb_requiresSetup_Ljava_lang_String_ == null)
				cb_requiresSetup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_RequiresSetup_Ljava_lang_String_));
			return cb_requiresSetup_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the override's boolean to Java directly.
		/// </summary>
		static bool n_RequiresSetup_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			var storage = Java.Lang.Object.GetObject<WebDavStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
			return storage.RequiresSetup(path);
		}

		/// <summary>
		/// Returns the Java method's answer for this path as a bool.
		/// </summary>
		[Register("requiresSetup", "(Ljava/lang/String;)Z", "GetRequiresSetup_Ljava_lang_String_Handler")]
		public override unsafe bool RequiresSetup(String path)
		{
			IntPtr native_path = JNIEnv.NewString(path);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(native_path);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod("requiresSetup.(Ljava/lang/String;)Z", this, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_path);
			}
		}

		/// <summary>
		/// Caches the entry point through which Java reaches a .NET override of setUploadChunkSize.
		/// </summary>
		static Delegate GetSetUploadChunkSize_IHandler()
		{
			if (cb_setUploadChunkSize_I == null)
				cb_setUploadChunkSize_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetUploadChunkSize_I));
			return cb_setUploadChunkSize_I;
		}

		/// <summary>
		/// chunkSize arrives as a plain int, so no conversion or cleanup is needed.
		/// </summary>
		static void n_SetUploadChunkSize_I(IntPtr jnienv, IntPtr native__this, int chunkSize)
		{
			var storage = Java.Lang.Object.GetObject<WebDavStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			storage.SetUploadChunkSize(chunkSize);
		}

		/// <summary>
		/// Sends the new chunk size to the Java object; the constructor takes the first value. Only
		/// a value-type argument is involved, so there is no try/finally.
		/// </summary>
		[Register("setUploadChunkSize", "(I)V", "GetSetUploadChunkSize_IHandler")]
		public virtual unsafe void SetUploadChunkSize(int chunkSize)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(chunkSize);
			_members.InstanceMethods.InvokeVirtualVoidMethod("setUploadChunkSize.(I)V", this, args);
		}

		/// <summary>
		/// Caches the entry point through which Java reaches a .NET override of
		/// splitStringToConnectionInfo.
		/// </summary>
		static Delegate GetSplitStringToConnectionInfo_Ljava_lang_String_Handler()
		{
			if (cb_splitStringToConnectionInfo_Ljava_lang_String_ == null)
				cb_splitStringToConnectionInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SplitStringToConnectionInfo_Ljava_lang_String_));
			return cb_splitStringToConnectionInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns a local reference to the Java object behind the ConnectionInfo the override
		/// produced.
		/// </summary>
		static IntPtr n_SplitStringToConnectionInfo_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_filename)
		{
			var storage = Java.Lang.Object.GetObject<WebDavStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string filename = JNIEnv.GetString(native_filename, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(storage.SplitStringToConnectionInfo(filename));
		}

		/// <summary>
		/// The reverse of BuildFullPath: the Java method splits one string into a ConnectionInfo,
		/// which is wrapped here for .NET.
		/// </summary>
		[Register("splitStringToConnectionInfo", "(Ljava/lang/String;)Lkeepass2android/javafilestorage/ConnectionInfo;", "GetSplitStringToConnectionInfo_Ljava_lang_String_Handler")]
		public virtual unsafe ConnectionInfo SplitStringToConnectionInfo(String filename)
		{
			IntPtr native_filename = JNIEnv.NewString(filename);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(native_filename);
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("splitStringToConnectionInfo.(Ljava/lang/String;)Lkeepass2android/javafilestorage/ConnectionInfo;", this, args);
				return Java.Lang.Object.GetObject<ConnectionInfo>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_filename);
			}
		}

		/// <summary>
		/// Caches the entry point through which Java reaches a .NET override of startSelectFile.
		/// </summary>
		static Delegate GetStartSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZIHandler()
		{
			if (cb_startSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI == null)
				cb_startSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZI_V(n_StartSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI));
			return cb_startSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI;
		}

		/// <summary>
		/// isForSave and requestCode arrive as plain values; only the activity needs wrapping.
		/// </summary>
		static void n_StartSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI(IntPtr jnienv, IntPtr native__this, IntPtr native_activity, bool isForSave, int requestCode)
		{
			var storage = Java.Lang.Object.GetObject<WebDavStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var activity = Java.Lang.Object.GetObject<IJavaFileStorage.IFileStorageSetupInitiatorActivity>(native_activity, JniHandleOwnership.DoNotTransfer);
			storage.StartSelectFile(activity, isForSave, requestCode);
		}

		/// <summary>
		/// Asks the Java object to start file selection from the initiator activity. isForSave is
		/// passed before requestCode, matching the ZI ending of the signature.
		/// </summary>
		[Register("startSelectFile", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupInitiatorActivity;ZI)V", "GetStartSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZIHandler")]
		public override unsafe void StartSelectFile(IJavaFileStorage.IFileStorageSetupInitiatorActivity activity, bool isForSave, int requestCode)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : ((Java.Lang.Object)activity).Handle);
				args[1] = new JniArgumentValue(isForSave);
				args[2] = new JniArgumentValue(requestCode);
				_members.InstanceMethods.InvokeVirtualVoidMethod("startSelectFile.(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupInitiatorActivity;ZI)V", this, args);
			}
			finally
			{
				GC.KeepAlive(activity);
			}
		}

		/// <summary>
		/// Caches the entry point through which Java reaches a .NET override of uploadFile. Its
		/// delegate has the same shape as renameOrMoveWebDavResource's, since both take two
		/// references and a boolean.
		/// </summary>
		static Delegate GetUploadFile_Ljava_lang_String_arrayBZHandler()
		{
			if (cb_uploadFile_Ljava_lang_String_arrayBZ == null)
				cb_uploadFile_Ljava_lang_String_arrayBZ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLZ_V(n_UploadFile_Ljava_lang_String_arrayBZ));
			return cb_uploadFile_Ljava_lang_String_arrayBZ;
		}

		/// <summary>
		/// The Java byte array is copied into a new managed array before the override runs.
		/// </summary>
		static void n_UploadFile_Ljava_lang_String_arrayBZ(IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_data, bool writeTransactional)
		{
			var storage = Java.Lang.Object.GetObject<WebDavStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
			var data = (byte[])JNIEnv.GetArray(native_data, JniHandleOwnership.DoNotTransfer, typeof(byte));
			storage.UploadFile(path, data, writeTransactional);
			// Writes the managed array back into the Java array after the override returns, so any
			// changes it made are visible to the Java caller. The data != null check skips the
			// copy when Java passed no array.
			if (data != null)
				JNIEnv.CopyArray(data, native_data);
		}

		/// <summary>
		/// Sends path, the bytes and the writeTransactional flag to the Java uploadFile method.
		/// </summary>
		[Register("uploadFile", "(Ljava/lang/String;[BZ)V", "GetUploadFile_Ljava_lang_String_arrayBZHandler")]
		public override unsafe void UploadFile(String path, byte[] data, bool writeTransactional)
		{
			IntPtr native_path = JNIEnv.NewString(path);
			// NewArray allocates a Java byte[] and copies data into it. A 1,000-byte array becomes
			// a 1,000-byte Java array that lives only for this call.
			IntPtr native_data = JNIEnv.NewArray(data);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(native_path);
				args[1] = new JniArgumentValue(native_data);
				args[2] = new JniArgumentValue(writeTransactional);
				_members.InstanceMethods.InvokeVirtualVoidMethod("uploadFile.(Ljava/lang/String;[BZ)V", this, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_path);
				// The copy back must happen before DeleteLocalRef, because it reads from
				// native_data. After it, data holds whatever the Java side left in the array.
				if (data != null)
				{
					JNIEnv.CopyArray(native_data, data);
					JNIEnv.DeleteLocalRef(native_data);
				}
				// Keeps the managed array alive until the copy back has finished.
				GC.KeepAlive(data);
			}
		}
	}
}
