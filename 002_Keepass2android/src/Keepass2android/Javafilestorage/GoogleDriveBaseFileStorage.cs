/*
 * Lets .NET code call the methods of an abstract Java storage class and lets managed subclasses
 * override them. Each Java method appears twice. A managed override turns its arguments into JNI
 * values, calls the Java method through the shared _members table and converts the result back. A
 * static n_ callback, reached by Java through a lazily cached delegate, wraps the raw handles and
 * dispatches to the managed override. String and byte-array arguments get fresh local references
 * that are deleted in finally blocks, while object arguments are passed by their existing handles
 * and kept alive until the call returns. The static _members and cb_ fields are shared by every
 * instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Keepass2android.Javafilestorage
{
	/// <summary>
	/// DoNotGenerateAcw makes the build use the existing Java class of this name instead of
	/// creating a wrapper class for it. The same Java name is given to _members below, so the two
	/// must stay in step.
	/// </summary>
	[Register("keepass2android/javafilestorage/GoogleDriveBaseFileStorage", DoNotGenerateAcw = true)]
	public abstract class GoogleDriveBaseFileStorage : JavaFileStorageBase
	{
		/// <summary>
		/// Holds the JNI class and the method IDs looked up from the "name.signature" strings used
		/// by every method below. For example, "delete.(Ljava/lang/String;)V" names a Java method
		/// delete that takes one String and returns void.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("keepass2android/javafilestorage/GoogleDriveBaseFileStorage", typeof(GoogleDriveBaseFileStorage));

		/// <summary>
		/// Each cb_ field caches the delegate for one Java method. It is null until its
		/// Get...Handler is first called, and that first call creates the delegate, which is reused
		/// afterwards. The field names carry the JNI signature, so the two prepareFileUsage
		/// overloads get separate fields.
		/// </summary>
		static Delegate cb_getApplicationName;
		static Delegate cb_getScopeString;
		static Delegate cb_checkForFileChangeFast_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_createFilePath_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_createFolder_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_delete_Ljava_lang_String_;
		static Delegate cb_getCurrentFileVersionFast_Ljava_lang_String_;
		static Delegate cb_getDisplayName_Ljava_lang_String_;
		static Delegate cb_getFileEntry_Ljava_lang_String_;
		static Delegate cb_getFilename_Ljava_lang_String_;
		static Delegate cb_getRootPathForAccount_Ljava_lang_String_;
		static Delegate cb_listFiles_Ljava_lang_String_;
		static Delegate cb_onActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_;
		static Delegate cb_onCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_;
		static Delegate cb_onResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_;
		static Delegate cb_onStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_;
		static Delegate cb_openFileForRead_Ljava_lang_String_;
		static Delegate cb_prepareFileUsage_Landroid_content_Context_Ljava_lang_String_;
		static Delegate cb_prepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ;
		static Delegate cb_requiresSetup_Ljava_lang_String_;
		static Delegate cb_startSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI;
		static Delegate cb_uploadFile_Ljava_lang_String_arrayBZ;

		/// <summary>
		/// Has no managed body here, so a subclass must supply the value. Java calls to
		/// getScopeString reach it through GetGetScopeStringHandler and n_GetScopeString, which the
		/// Register attribute on the getter names.
		/// </summary>
		protected abstract string ScopeString
		{
			[Register("getScopeString", "()Ljava/lang/String;", "GetGetScopeStringHandler")]
			get;
		}

		/// <summary>
		/// Raw JNI class handle held by _members; it is the same value ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the runtime this class's own member table, so method IDs are resolved against this
		/// Java class rather than against the base class.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's Java handle and managed type. Both
		/// come from _members, so they stay consistent with the Register name above.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether the wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected GoogleDriveBaseFileStorage(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object for a managed instance. The base call starts with no handle,
		/// so the body decides whether a Java object still has to be made.
		/// </summary>
		[Register(".ctor", "()V", "")]
		public unsafe GoogleDriveBaseFileStorage() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle is already set when this managed object is being built to wrap a Java
			// object created elsewhere. In that case the constructor stops here instead of
			// creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than this class makes the runtime build the Java class that
			// matches the actual managed subclass, so that subclass's overrides are reachable from
			// Java.
			var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
			// The new object arrives as a local reference. TransferLocalRef lets the wrapper take
			// it over, so no separate delete is needed.
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object now bound to this instance. It
			// has to come after SetHandle, because it works on this.
			_members.InstanceMethods.FinishCreateInstance(__id, this, null);
		}

		/// <summary>
		/// This is the connector named in the Register attribute on ApplicationName. The runtime
		/// calls it when binding a managed subclass, and the returned delegate routes Java's
		/// getApplicationName to n_GetApplicationName. Every Get...Handler below follows the same
		/// pattern for its own method.
		/// </summary>
		static Delegate GetGetApplicationNameHandler()
		{
			if (cb_getApplicationName == null)
				cb_getApplicationName = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetApplicationName));
			return cb_getApplicationName;
		}

		/// <summary>
		/// Entry point for calls from Java. native__this is borrowed, hence DoNotTransfer, and
		/// GetObject returns the managed peer for it, so a subclass's ApplicationName override
		/// runs.
		/// </summary>
		static IntPtr n_GetApplicationName(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<GoogleDriveBaseFileStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed string into a new Java string local reference, which Java receives
			// as the return value.
			return JNIEnv.NewString(__this.ApplicationName);
		}

		/// <summary>
		/// Calls Java's getApplicationName. A subclass may override this property, and Java calls
		/// then land in the override through n_GetApplicationName.
		/// </summary>
		protected virtual unsafe string ApplicationName
		{
			[Register("getApplicationName", "()Ljava/lang/String;", "GetGetApplicationNameHandler")]
			get
			{
				const string __id = "getApplicationName.()Ljava/lang/String;";
				// Looks up the method ID for __id in _members. The argument pointer is null
				// because getApplicationName takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
				// TransferLocalRef hands the returned local reference to the conversion, which
				// frees it after copying the text, so nothing builds up across calls.
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Supplies the delegate that routes Java's getScopeString to n_GetScopeString. No managed
		/// method here calls getScopeString, since ScopeString is abstract.
		/// </summary>
		static Delegate GetGetScopeStringHandler()
		{
			if (cb_getScopeString == null)
				cb_getScopeString = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetScopeString));
			return cb_getScopeString;
		}

		/// <summary>
		/// Reads the subclass's ScopeString from the managed peer of native__this and returns it as
		/// a new Java string.
		/// </summary>
		static IntPtr n_GetScopeString(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<GoogleDriveBaseFileStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(__this.ScopeString);
		}

		/// <summary>
		/// The delegate type's letters mirror the callback's shape: two pointers for the
		/// environment and this, two object references for the strings, and Z for the boolean
		/// result.
		/// </summary>
		static Delegate GetCheckForFileChangeFast_Ljava_lang_String_Ljava_lang_String_Handler()
		{
			if (cb_checkForFileChangeFast_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_checkForFileChangeFast_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_Z(n_CheckForFileChangeFast_Ljava_lang_String_Ljava_lang_String_));
			return cb_checkForFileChangeFast_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both string arguments are borrowed from Java. They are copied into managed strings
		/// without deleting Java's references.
		/// </summary>
		static bool n_CheckForFileChangeFast_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_previousFileVersion)
		{
			var __this = Java.Lang.Object.GetObject<GoogleDriveBaseFileStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
			var previousFileVersion = JNIEnv.GetString(native_previousFileVersion, JniHandleOwnership.DoNotTransfer);
			return __this.CheckForFileChangeFast(path, previousFileVersion);
		}

		/// <summary>
		/// Converts both strings to Java local references, calls checkForFileChangeFast with them
		/// and returns the Java boolean unchanged.
		/// </summary>
		[Register("checkForFileChangeFast", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetCheckForFileChangeFast_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe bool CheckForFileChangeFast(string path, string previousFileVersion)
		{
			const string __id = "checkForFileChangeFast.(Ljava/lang/String;Ljava/lang/String;)Z";
			IntPtr native_path = JNIEnv.NewString(path);
			IntPtr native_previousFileVersion = JNIEnv.NewString(previousFileVersion);
			try
			{
				// The argument slots live on the stack only for this call. Their count must match
				// the signature in __id, which here has two parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(native_path);
				__args[1] = new JniArgumentValue(native_previousFileVersion);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
			}
			finally
			{
				// Deletes both local references even when the Java call throws, so repeated calls
				// do not fill the local reference table.
				JNIEnv.DeleteLocalRef(native_path);
				JNIEnv.DeleteLocalRef(native_previousFileVersion);
			}
		}

		/// <summary>
		/// Routes Java's createFilePath to n_CreateFilePath, which turns the managed result back
		/// into a Java string.
		/// </summary>
		static Delegate GetCreateFilePath_Ljava_lang_String_Ljava_lang_String_Handler()
		{
			if (cb_createFilePath_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_createFilePath_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_CreateFilePath_Ljava_lang_String_Ljava_lang_String_));
			return cb_createFilePath_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_CreateFilePath_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_parentPath, IntPtr native_newFileName)
		{
			var __this = Java.Lang.Object.GetObject<GoogleDriveBaseFileStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var parentPath = JNIEnv.GetString(native_parentPath, JniHandleOwnership.DoNotTransfer);
			var newFileName = JNIEnv.GetString(native_newFileName, JniHandleOwnership.DoNotTransfer);
			// Two managed strings come in from Java. The managed result goes back as a new Java
			// string local reference.
			return JNIEnv.NewString(__this.CreateFilePath(parentPath, newFileName));
		}

		/// <summary>
		/// Sends parentPath and newFileName to Java's createFilePath and returns the path string it
		/// builds. Both argument references are freed in finally.
		/// </summary>
		[Register("createFilePath", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetCreateFilePath_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe string CreateFilePath(string parentPath, string newFileName)
		{
			const string __id = "createFilePath.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_parentPath = JNIEnv.NewString(parentPath);
			IntPtr native_newFileName = JNIEnv.NewString(newFileName);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(native_parentPath);
				__args[1] = new JniArgumentValue(native_newFileName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_parentPath);
				JNIEnv.DeleteLocalRef(native_newFileName);
			}
		}

		/// <summary>
		/// Follows the same pattern as createFilePath, for createFolder with a parent path and a
		/// new directory name.
		/// </summary>
		static Delegate GetCreateFolder_Ljava_lang_String_Ljava_lang_String_Handler()
		{
			if (cb_createFolder_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_createFolder_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_CreateFolder_Ljava_lang_String_Ljava_lang_String_));
			return cb_createFolder_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_CreateFolder_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_parentPath, IntPtr native_newDirName)
		{
			var __this = Java.Lang.Object.GetObject<GoogleDriveBaseFileStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var parentPath = JNIEnv.GetString(native_parentPath, JniHandleOwnership.DoNotTransfer);
			var newDirName = JNIEnv.GetString(native_newDirName, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(__this.CreateFolder(parentPath, newDirName));
		}

		/// <summary>
		/// Calls Java's createFolder and converts the returned string, taking over its local
		/// reference so it is freed after conversion.
		/// </summary>
		[Register("createFolder", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetCreateFolder_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe string CreateFolder(string parentPath, string newDirName)
		{
			const string __id = "createFolder.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_parentPath = JNIEnv.NewString(parentPath);
			IntPtr native_newDirName = JNIEnv.NewString(newDirName);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(native_parentPath);
				__args[1] = new JniArgumentValue(native_newDirName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_parentPath);
				JNIEnv.DeleteLocalRef(native_newDirName);
			}
		}

		/// <summary>
		/// V in the delegate type marks a void callback, so n_Delete returns nothing to Java.
		/// </summary>
		static Delegate GetDelete_Ljava_lang_String_Handler()
		{
			if (cb_delete_Ljava_lang_String_ == null)
				cb_delete_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_Delete_Ljava_lang_String_));
			return cb_delete_Ljava_lang_String_;
		}

		static void n_Delete_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			var __this = Java.Lang.Object.GetObject<GoogleDriveBaseFileStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
			__this.Delete(path);
		}

		/// <summary>
		/// Passes the path to Java's delete. If the Java call throws, finally still frees the path
		/// reference.
		/// </summary>
		[Register("delete", "(Ljava/lang/String;)V", "GetDelete_Ljava_lang_String_Handler")]
		public override unsafe void Delete(string path)
		{
			const string __id = "delete.(Ljava/lang/String;)V";
			IntPtr native_path = JNIEnv.NewString(path);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_path);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_path);
			}
		}

		/// <summary>
		/// Routes Java's getCurrentFileVersionFast to its managed override: the path string is
		/// converted in and the result string converted out.
		/// </summary>
		static Delegate GetGetCurrentFileVersionFast_Ljava_lang_String_Handler()
		{
			if (cb_getCurrentFileVersionFast_Ljava_lang_String_ == null)
				cb_getCurrentFileVersionFast_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetCurrentFileVersionFast_Ljava_lang_String_));
			return cb_getCurrentFileVersionFast_Ljava_lang_String_;
		}

		static IntPtr n_GetCurrentFileVersionFast_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			var __this = Java.Lang.Object.GetObject<GoogleDriveBaseFileStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(__this.GetCurrentFileVersionFast(path));
		}

		/// <summary>
		/// Calls Java's getCurrentFileVersionFast for path and returns the converted string Java
		/// gives back.
		/// </summary>
		[Register("getCurrentFileVersionFast", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetCurrentFileVersionFast_Ljava_lang_String_Handler")]
		public override unsafe string GetCurrentFileVersionFast(string path)
		{
			const string __id = "getCurrentFileVersionFast.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_path = JNIEnv.NewString(path);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_path);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_path);
			}
		}

		/// <summary>
		/// Routes Java's getDisplayName for one path to the managed override.
		/// </summary>
		static Delegate GetGetDisplayName_Ljava_lang_String_Handler()
		{
			if (cb_getDisplayName_Ljava_lang_String_ == null)
				cb_getDisplayName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetDisplayName_Ljava_lang_String_));
			return cb_getDisplayName_Ljava_lang_String_;
		}

		static IntPtr n_GetDisplayName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			var __this = Java.Lang.Object.GetObject<GoogleDriveBaseFileStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(__this.GetDisplayName(path));
		}

		/// <summary>
		/// Calls Java's getDisplayName and returns the converted string.
		/// </summary>
		[Register("getDisplayName", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetDisplayName_Ljava_lang_String_Handler")]
		public override unsafe string GetDisplayName(string path)
		{
			const string __id = "getDisplayName.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_path = JNIEnv.NewString(path);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_path);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_path);
			}
		}

		/// <summary>
		/// Routes Java's getFileEntry to n_GetFileEntry, which hands back an object rather than a
		/// string.
		/// </summary>
		static Delegate GetGetFileEntry_Ljava_lang_String_Handler()
		{
			if (cb_getFileEntry_Ljava_lang_String_ == null)
				cb_getFileEntry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetFileEntry_Ljava_lang_String_));
			return cb_getFileEntry_Ljava_lang_String_;
		}

		static IntPtr n_GetFileEntry_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_filename)
		{
			var __this = Java.Lang.Object.GetObject<GoogleDriveBaseFileStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var filename = JNIEnv.GetString(native_filename, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the Java object behind the
			// returned entry.
			return JNIEnv.ToLocalJniHandle(__this.GetFileEntry(filename));
		}

		/// <summary>
		/// Returns the entry as a managed wrapper over the Java FileEntry object.
		/// </summary>
		[Register("getFileEntry", "(Ljava/lang/String;)Lkeepass2android/javafilestorage/JavaFileStorage$FileEntry;", "GetGetFileEntry_Ljava_lang_String_Handler")]
		public override unsafe IJavaFileStorage.FileEntry GetFileEntry(string filename)
		{
			const string __id = "getFileEntry.(Ljava/lang/String;)Lkeepass2android/javafilestorage/JavaFileStorage$FileEntry;";
			IntPtr native_filename = JNIEnv.NewString(filename);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_filename);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				// GetObject wraps the returned reference, reusing an existing managed peer when
				// there is one. TransferLocalRef lets it take over the local reference.
				return Java.Lang.Object.GetObject<IJavaFileStorage.FileEntry>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_filename);
			}
		}

		/// <summary>
		/// Routes Java's getFilename to the managed override.
		/// </summary>
		static Delegate GetGetFilename_Ljava_lang_String_Handler()
		{
			if (cb_getFilename_Ljava_lang_String_ == null)
				cb_getFilename_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetFilename_Ljava_lang_String_));
			return cb_getFilename_Ljava_lang_String_;
		}

		static IntPtr n_GetFilename_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			var __this = Java.Lang.Object.GetObject<GoogleDriveBaseFileStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(__this.GetFilename(path));
		}

		/// <summary>
		/// Calls Java's getFilename for path and converts the returned string.
		/// </summary>
		[Register("getFilename", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetFilename_Ljava_lang_String_Handler")]
		public override unsafe string GetFilename(string path)
		{
			const string __id = "getFilename.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_path = JNIEnv.NewString(path);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_path);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_path);
			}
		}

		/// <summary>
		/// Routes Java's getRootPathForAccount to n_GetRootPathForAccount.
		/// </summary>
		static Delegate GetGetRootPathForAccount_Ljava_lang_String_Handler()
		{
			if (cb_getRootPathForAccount_Ljava_lang_String_ == null)
				cb_getRootPathForAccount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetRootPathForAccount_Ljava_lang_String_));
			return cb_getRootPathForAccount_Ljava_lang_String_;
		}

		static IntPtr n_GetRootPathForAccount_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_accountName)
		{
			var __this = Java.Lang.Object.GetObject<GoogleDriveBaseFileStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var accountName = JNIEnv.GetString(native_accountName, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(__this.GetRootPathForAccount(accountName));
		}

		/// <summary>
		/// Declared virtual rather than override, unlike most methods here, so this class is the
		/// first managed level to expose getRootPathForAccount. Subclasses may override it.
		/// </summary>
		[Register("getRootPathForAccount", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetRootPathForAccount_Ljava_lang_String_Handler")]
		public virtual unsafe string GetRootPathForAccount(string accountName)
		{
			const string __id = "getRootPathForAccount.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_accountName = JNIEnv.NewString(accountName);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_accountName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_accountName);
			}
		}

		/// <summary>
		/// Routes Java's listFiles to n_ListFiles, which has to turn a managed list into a Java
		/// list.
		/// </summary>
		static Delegate GetListFiles_Ljava_lang_String_Handler()
		{
			if (cb_listFiles_Ljava_lang_String_ == null)
				cb_listFiles_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_ListFiles_Ljava_lang_String_));
			return cb_listFiles_Ljava_lang_String_;
		}

		static IntPtr n_ListFiles_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_parentPath)
		{
			var __this = Java.Lang.Object.GetObject<GoogleDriveBaseFileStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var parentPath = JNIEnv.GetString(native_parentPath, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle converts the managed IList of entries into a Java List
			// local reference for Java to receive.
			return JavaList<IJavaFileStorage.FileEntry>.ToLocalJniHandle(__this.ListFiles(parentPath));
		}

		/// <summary>
		/// Calls Java's listFiles for parentPath and returns its List as a managed IList.
		/// </summary>
		[Register("listFiles", "(Ljava/lang/String;)Ljava/util/List;", "GetListFiles_Ljava_lang_String_Handler")]
		public override unsafe IList<IJavaFileStorage.FileEntry> ListFiles(string parentPath)
		{
			const string __id = "listFiles.(Ljava/lang/String;)Ljava/util/List;";
			IntPtr native_parentPath = JNIEnv.NewString(parentPath);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_parentPath);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				// FromJniHandle wraps the Java List in a JavaList and takes over the local
				// reference.
				return JavaList<IJavaFileStorage.FileEntry>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_parentPath);
			}
		}

		/// <summary>
		/// The delegate shape PPLIIL_V matches n_OnActivityResult: environment, this, the setup
		/// activity reference, two ints, the Intent reference, and no result.
		/// </summary>
		static Delegate GetOnActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_Handler()
		{
			if (cb_onActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_ == null)
				cb_onActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLIIL_V(n_OnActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_));
			return cb_onActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_;
		}

		/// <summary>
		/// requestCode and resultCode arrive as plain ints. Only the activity and the Intent need
		/// wrapping.
		/// </summary>
		static void n_OnActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_(IntPtr jnienv, IntPtr native__this, IntPtr native_setupAct, int requestCode, int resultCode, IntPtr native_data)
		{
			var __this = Java.Lang.Object.GetObject<GoogleDriveBaseFileStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed activity reference as the setup activity interface. DoNotTransfer
			// leaves Java's reference untouched.
			var setupAct = Java.Lang.Object.GetObject<IJavaFileStorage.IFileStorageSetupActivity>(native_setupAct, JniHandleOwnership.DoNotTransfer);
			var data = Java.Lang.Object.GetObject<Intent>(native_data, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityResult(setupAct, requestCode, resultCode, data);
		}

		/// <summary>
		/// Forwards an activity result to Java's onActivityResult.
		/// </summary>
		[Register("onActivityResult", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;IILandroid/content/Intent;)V", "GetOnActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_Handler")]
		public override unsafe void OnActivityResult(IJavaFileStorage.IFileStorageSetupActivity setupAct, int requestCode, int resultCode, Intent data)
		{
			const string __id = "onActivityResult.(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;IILandroid/content/Intent;)V";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[4];
				// A null activity becomes a null JNI reference; otherwise the wrapper's existing
				// handle is passed. Unlike the string arguments elsewhere, no local reference is
				// created here, so none is deleted.
				__args[0] = new JniArgumentValue(setupAct == null ? IntPtr.Zero : ((Java.Lang.Object)setupAct).Handle);
				__args[1] = new JniArgumentValue(requestCode);
				__args[2] = new JniArgumentValue(resultCode);
				__args[3] = new JniArgumentValue(data == null ? IntPtr.Zero : data.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				// KeepAlive holds setupAct and data until the call has returned. This stops their
				// wrappers from being finalized, and their handles released, while Java still uses
				// them.
				GC.KeepAlive(setupAct);
				GC.KeepAlive(data);
			}
		}

		/// <summary>
		/// Routes Java's onCreate, with a setup activity and a saved Bundle, to the managed
		/// override.
		/// </summary>
		static Delegate GetOnCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_Handler()
		{
			if (cb_onCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_ == null)
				cb_onCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_OnCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_));
			return cb_onCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_;
		}

		static void n_OnCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_savedInstanceState)
		{
			var __this = Java.Lang.Object.GetObject<GoogleDriveBaseFileStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var activity = Java.Lang.Object.GetObject<IJavaFileStorage.IFileStorageSetupActivity>(native_activity, JniHandleOwnership.DoNotTransfer);
			var savedInstanceState = Java.Lang.Object.GetObject<Bundle>(native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate(activity, savedInstanceState);
		}

		/// <summary>
		/// Passes the activity and saved-state handles to Java's onCreate. Either may be null and
		/// is then sent as a null reference.
		/// </summary>
		[Register("onCreate", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;Landroid/os/Bundle;)V", "GetOnCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_Handler")]
		public override unsafe void OnCreate(IJavaFileStorage.IFileStorageSetupActivity activity, Bundle savedInstanceState)
		{
			const string __id = "onCreate.(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;Landroid/os/Bundle;)V";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : ((Java.Lang.Object)activity).Handle);
				__args[1] = new JniArgumentValue(savedInstanceState == null ? IntPtr.Zero : savedInstanceState.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				GC.KeepAlive(activity);
				GC.KeepAlive(savedInstanceState);
			}
		}

		/// <summary>
		/// Routes Java's onResume to n_OnResume.
		/// </summary>
		static Delegate GetOnResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Handler()
		{
			if (cb_onResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ == null)
				cb_onResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_));
			return cb_onResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_;
		}

		static void n_OnResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_(IntPtr jnienv, IntPtr native__this, IntPtr native_setupAct)
		{
			var __this = Java.Lang.Object.GetObject<GoogleDriveBaseFileStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var setupAct = Java.Lang.Object.GetObject<IJavaFileStorage.IFileStorageSetupActivity>(native_setupAct, JniHandleOwnership.DoNotTransfer);
			__this.OnResume(setupAct);
		}

		/// <summary>
		/// Passes the setup activity handle to Java's onResume and keeps the wrapper alive for the
		/// call.
		/// </summary>
		[Register("onResume", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;)V", "GetOnResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Handler")]
		public override unsafe void OnResume(IJavaFileStorage.IFileStorageSetupActivity setupAct)
		{
			const string __id = "onResume.(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;)V";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(setupAct == null ? IntPtr.Zero : ((Java.Lang.Object)setupAct).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				GC.KeepAlive(setupAct);
			}
		}

		/// <summary>
		/// Routes Java's onStart to n_OnStart.
		/// </summary>
		static Delegate GetOnStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Handler()
		{
			if (cb_onStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ == null)
				cb_onStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_));
			return cb_onStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_;
		}

		static void n_OnStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_(IntPtr jnienv, IntPtr native__this, IntPtr native_setupAct)
		{
			var __this = Java.Lang.Object.GetObject<GoogleDriveBaseFileStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var setupAct = Java.Lang.Object.GetObject<IJavaFileStorage.IFileStorageSetupActivity>(native_setupAct, JniHandleOwnership.DoNotTransfer);
			__this.OnStart(setupAct);
		}

		/// <summary>
		/// Same shape as OnResume, but calls Java's onStart.
		/// </summary>
		[Register("onStart", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;)V", "GetOnStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Handler")]
		public override unsafe void OnStart(IJavaFileStorage.IFileStorageSetupActivity setupAct)
		{
			const string __id = "onStart.(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;)V";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(setupAct == null ? IntPtr.Zero : ((Java.Lang.Object)setupAct).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				GC.KeepAlive(setupAct);
			}
		}

		/// <summary>
		/// Routes Java's openFileForRead to n_OpenFileForRead, which has to hand back a Java
		/// InputStream.
		/// </summary>
		static Delegate GetOpenFileForRead_Ljava_lang_String_Handler()
		{
			if (cb_openFileForRead_Ljava_lang_String_ == null)
				cb_openFileForRead_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_OpenFileForRead_Ljava_lang_String_));
			return cb_openFileForRead_Ljava_lang_String_;
		}

		static IntPtr n_OpenFileForRead_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			var __this = Java.Lang.Object.GetObject<GoogleDriveBaseFileStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
			// InputStreamAdapter exposes the managed Stream returned by the override as a Java
			// InputStream, so reads by Java pull from the managed stream.
			return InputStreamAdapter.ToLocalJniHandle(__this.OpenFileForRead(path));
		}

		/// <summary>
		/// Calls Java's openFileForRead and returns its InputStream as a .NET Stream.
		/// </summary>
		[Register("openFileForRead", "(Ljava/lang/String;)Ljava/io/InputStream;", "GetOpenFileForRead_Ljava_lang_String_Handler")]
		public override unsafe Stream OpenFileForRead(string path)
		{
			const string __id = "openFileForRead.(Ljava/lang/String;)Ljava/io/InputStream;";
			IntPtr native_path = JNIEnv.NewString(path);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_path);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				// InputStreamInvoker wraps the Java InputStream so reads on the Stream are
				// forwarded to Java. It takes over the returned local reference.
				return InputStreamInvoker.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_path);
			}
		}

		/// <summary>
		/// Routes the Context overload of prepareFileUsage. Its field and handler names differ from
		/// those of the activity overload only by the JNI signature they carry.
		/// </summary>
		static Delegate GetPrepareFileUsage_Landroid_content_Context_Ljava_lang_String_Handler()
		{
			if (cb_prepareFileUsage_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_prepareFileUsage_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_PrepareFileUsage_Landroid_content_Context_Ljava_lang_String_));
			return cb_prepareFileUsage_Landroid_content_Context_Ljava_lang_String_;
		}

		static void n_PrepareFileUsage_Landroid_content_Context_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_appContext, IntPtr native_path)
		{
			var __this = Java.Lang.Object.GetObject<GoogleDriveBaseFileStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var appContext = Java.Lang.Object.GetObject<Context>(native_appContext, JniHandleOwnership.DoNotTransfer);
			var path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
			__this.PrepareFileUsage(appContext, path);
		}

		/// <summary>
		/// Context overload: passes the app context handle and the path to Java's prepareFileUsage.
		/// </summary>
		[Register("prepareFileUsage", "(Landroid/content/Context;Ljava/lang/String;)V", "GetPrepareFileUsage_Landroid_content_Context_Ljava_lang_String_Handler")]
		public override unsafe void PrepareFileUsage(Context appContext, string path)
		{
			const string __id = "prepareFileUsage.(Landroid/content/Context;Ljava/lang/String;)V";
			IntPtr native_path = JNIEnv.NewString(path);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				// The context is passed by its existing handle, so only the path needs a local
				// reference deleted in finally.
				__args[0] = new JniArgumentValue(appContext == null ? IntPtr.Zero : appContext.Handle);
				__args[1] = new JniArgumentValue(native_path);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_path);
				// Keeps appContext reachable until Java has finished with its handle.
				GC.KeepAlive(appContext);
			}
		}

		/// <summary>
		/// Routes the activity overload of prepareFileUsage, whose Java signature adds an int
		/// request code and a boolean.
		/// </summary>
		static Delegate GetPrepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZHandler()
		{
			if (cb_prepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ == null)
				cb_prepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLIZ_V(n_PrepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ));
			return cb_prepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ;
		}

		/// <summary>
		/// The request code and flag arrive as a plain int and bool and reach the managed overload
		/// unchanged.
		/// </summary>
		static void n_PrepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ(IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_path, int requestCode, bool alwaysReturnSuccess)
		{
			var __this = Java.Lang.Object.GetObject<GoogleDriveBaseFileStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var activity = Java.Lang.Object.GetObject<IJavaFileStorage.IFileStorageSetupInitiatorActivity>(native_activity, JniHandleOwnership.DoNotTransfer);
			var path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
			__this.PrepareFileUsage(activity, path, requestCode, alwaysReturnSuccess);
		}

		/// <summary>
		/// Activity overload: sends the initiating activity, path, request code and
		/// alwaysReturnSuccess to Java's prepareFileUsage.
		/// </summary>
		[Register("prepareFileUsage", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupInitiatorActivity;Ljava/lang/String;IZ)V", "GetPrepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZHandler")]
		public override unsafe void PrepareFileUsage(IJavaFileStorage.IFileStorageSetupInitiatorActivity activity, string path, int requestCode, bool alwaysReturnSuccess)
		{
			const string __id = "prepareFileUsage.(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupInitiatorActivity;Ljava/lang/String;IZ)V";
			IntPtr native_path = JNIEnv.NewString(path);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[4];
				__args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : ((Java.Lang.Object)activity).Handle);
				__args[1] = new JniArgumentValue(native_path);
				__args[2] = new JniArgumentValue(requestCode);
				// Slot order must match the signature in __id: activity, path, int, then boolean.
				// Swapping slots would pass values to the wrong Java parameters.
				__args[3] = new JniArgumentValue(alwaysReturnSuccess);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_path);
				GC.KeepAlive(activity);
			}
		}

		/// <summary>
		/// Routes Java's requiresSetup to the managed override and returns its boolean.
		/// </summary>
		static Delegate GetRequiresSetup_Ljava_lang_String_Handler()
		{
			if (cb_requiresSetup_Ljava_lang_String_ == null)
				cb_requiresSetup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_RequiresSetup_Ljava_lang_String_));
			return cb_requiresSetup_Ljava_lang_String_;
		}

		static bool n_RequiresSetup_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			var __this = Java.Lang.Object.GetObject<GoogleDriveBaseFileStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
			return __this.RequiresSetup(path);
		}

		/// <summary>
		/// Asks Java's requiresSetup about path and returns the boolean. The path reference is
		/// freed in finally.
		/// </summary>
		[Register("requiresSetup", "(Ljava/lang/String;)Z", "GetRequiresSetup_Ljava_lang_String_Handler")]
		public override unsafe bool RequiresSetup(string path)
		{
			const string __id = "requiresSetup.(Ljava/lang/String;)Z";
			IntPtr native_path = JNIEnv.NewString(path);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_path);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_path);
			}
		}

		static Delegate GetStartSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZIHandler()
		{
			if (cb_startSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI == null)
				cb_startSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZI_V(n_StartSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI));
			return cb_startSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI;
		}

		static void n_StartSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI(IntPtr jnienv, IntPtr native__this, IntPtr native_activity, bool isForSave, int requestCode)
		{
			var __this = Java.Lang.Object.GetObject<GoogleDriveBaseFileStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var activity = Java.Lang.Object.GetObject<IJavaFileStorage.IFileStorageSetupInitiatorActivity>(native_activity, JniHandleOwnership.DoNotTransfer);
			__this.StartSelectFile(activity, isForSave, requestCode);
		}

		/// <summary>
		/// Calls Java's startSelectFile with the activity handle, isForSave and requestCode. No
		/// local references are created, so the finally only keeps activity alive.
		/// </summary>
		[Register("startSelectFile", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupInitiatorActivity;ZI)V", "GetStartSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZIHandler")]
		public override unsafe void StartSelectFile(IJavaFileStorage.IFileStorageSetupInitiatorActivity activity, bool isForSave, int requestCode)
		{
			const string __id = "startSelectFile.(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupInitiatorActivity;ZI)V";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[3];
				__args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : ((Java.Lang.Object)activity).Handle);
				__args[1] = new JniArgumentValue(isForSave);
				__args[2] = new JniArgumentValue(requestCode);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				GC.KeepAlive(activity);
			}
		}

		/// <summary>
		/// Routes Java's uploadFile, whose byte array argument is copied in both directions.
		/// </summary>
		static Delegate GetUploadFile_Ljava_lang_String_arrayBZHandler()
		{
			if (cb_uploadFile_Ljava_lang_String_arrayBZ == null)
				cb_uploadFile_Ljava_lang_String_arrayBZ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLZ_V(n_UploadFile_Ljava_lang_String_arrayBZ));
			return cb_uploadFile_Ljava_lang_String_arrayBZ;
		}

		/// <summary>
		/// Handles a call from Java into a managed UploadFile override.
		/// </summary>
		static void n_UploadFile_Ljava_lang_String_arrayBZ(IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_data, bool writeTransactional)
		{
			var __this = Java.Lang.Object.GetObject<GoogleDriveBaseFileStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java byte[] into a new managed array. The override works on this
			// copy, not on Java's array.
			var data = (byte[])JNIEnv.GetArray(native_data, JniHandleOwnership.DoNotTransfer, typeof(byte));
			__this.UploadFile(path, data, writeTransactional);
			// After the override returns, any changes it made to the managed copy are written back
			// into Java's array, so the Java caller sees them. A null array skips this step.
			if (data != null)
				JNIEnv.CopyArray(data, native_data);
		}

		/// <summary>
		/// Uploads data to path through Java's uploadFile; writeTransactional is passed through
		/// unchanged.
		/// </summary>
		[Register("uploadFile", "(Ljava/lang/String;[BZ)V", "GetUploadFile_Ljava_lang_String_arrayBZHandler")]
		public override unsafe void UploadFile(string path, byte[] data, bool writeTransactional)
		{
			const string __id = "uploadFile.(Ljava/lang/String;[BZ)V";
			IntPtr native_path = JNIEnv.NewString(path);
			// NewArray copies the managed bytes into a new Java byte[] local reference. For
			// example, 16 bytes in data become a 16-element Java array.
			IntPtr native_data = JNIEnv.NewArray(data);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[3];
				__args[0] = new JniArgumentValue(native_path);
				__args[1] = new JniArgumentValue(native_data);
				__args[2] = new JniArgumentValue(writeTransactional);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_path);
				// Both the copy-back and the delete sit under the null check, so neither runs when
				// data is null.
				if (data != null)
				{
					// Copies the Java array back into data after the call, so any change Java made
					// to the bytes is visible to the managed caller.
					JNIEnv.CopyArray(native_data, data);
					JNIEnv.DeleteLocalRef(native_data);
				}
				// Keeps data reachable until the copy-back above has finished.
				GC.KeepAlive(data);
			}
		}
	}
}
