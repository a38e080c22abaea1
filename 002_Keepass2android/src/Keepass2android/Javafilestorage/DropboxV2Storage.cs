/*
 * Lets managed code drive a Java storage object through JNI, and lets Java call back into managed
 * overrides of the same operations. Each Java method has two halves here. A public member packs
 * managed arguments into JNI values and invokes the Java method by its name-and-signature key. A
 * static n_ method, reached through a lazily built delegate, unpacks Java arguments and calls that
 * virtual member, so an override in a managed subclass handles calls coming from Java. All lookups
 * share one static members table keyed on the Java class name. Local references created for
 * arguments are always released in finally blocks, and wrapped objects are kept alive until the
 * call returns.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Android.OS;
using Android.Content;
using System.IO;
using Java.Interop;

namespace Keepass2android.Javafilestorage {
	/// <summary>
	///     This class implements communication with Dropbox. See <a href="https://www.dropbox.com">https://www.dropbox.com</a>
	/// </summary>
	[Register ("keepass2android/javafilestorage/DropboxV2Storage", DoNotGenerateAcw=true)]
	public class DropboxV2Storage : global::Keepass2android.Javafilestorage.JavaFileStorageBase {
		/// <summary>
		/// Resolves every field, method and constructor below by the Java class name given here;
		/// each "name.signature" key used later must match the Java declaration exactly, or the
		/// lookup fails when first called rather than at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("keepass2android/javafilestorage/DropboxV2Storage", typeof (DropboxV2Storage));

		/// <summary>
		/// Each cb_ field caches one Java-to-managed callback delegate. It stays null until the
		/// matching Get...Handler method is first asked for it, and is then reused for every later
		/// registration.
		/// </summary>
		private static Delegate cb_isConnected;
		private static Delegate cb_getProtocolId;
		private static Delegate cb_getRootFileEntry;
		private static Delegate cb_checkForFileChangeFast_Ljava_lang_String_Ljava_lang_String_;
		private static Delegate cb_createFilePath_Ljava_lang_String_Ljava_lang_String_;
		private static Delegate cb_createFolder_Ljava_lang_String_Ljava_lang_String_;
		private static Delegate cb_delete_Ljava_lang_String_;
		private static Delegate cb_getCurrentFileVersionFast_Ljava_lang_String_;
		private static Delegate cb_getDisplayName_Ljava_lang_String_;
		private static Delegate cb_getFileEntry_Ljava_lang_String_;
		private static Delegate cb_getFilename_Ljava_lang_String_;
		private static Delegate cb_listFiles_Ljava_lang_String_;
		private static Delegate cb_onActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_;
		private static Delegate cb_onCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_;
		private static Delegate cb_onResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_;
		private static Delegate cb_onStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_;
		private static Delegate cb_openFileForRead_Ljava_lang_String_;
		private static Delegate cb_prepareFileUsage_Landroid_content_Context_Ljava_lang_String_;
		private static Delegate cb_prepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ;
		private static Delegate cb_requiresSetup_Ljava_lang_String_;
		private static Delegate cb_startSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI;
		private static Delegate cb_tryConnect_Landroid_app_Activity_;
		private static Delegate cb_uploadFile_Ljava_lang_String_arrayBZ;
		
		/// <summary>
		/// Reads and writes the Java instance field directly rather than through a Java method, so
		/// no Java-side logic runs on either access.
		/// </summary>
		[Register ("mAccessType")]
		protected global::Keepass2android.Javafilestorage.DropboxV2Storage.AccessType MAccessType {
			// GetObjectValue hands back a new local reference; passing TransferLocalRef lets
			// GetObject take it over and release it, so repeated reads do not fill the JNI local
			// reference table.
			get {
				return Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.DropboxV2Storage.AccessType>(_members.InstanceFields.GetObjectValue ("mAccessType.Lkeepass2android/javafilestorage/DropboxV2Storage$AccessType;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Setting the field writes only the Java object; the managed wrapper keeps no copy of
			// its own, so the next get reads back whatever Java now holds.
			set {
				// A fresh local reference is made for the value so the field setter has a JNI
				// reference it can pass to Java.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mAccessType.Lkeepass2android/javafilestorage/DropboxV2Storage$AccessType;", this, new JniObjectReference (native_value));
				} finally {
					// The temporary reference is deleted in finally so it is released even when
					// SetValue throws; the Java field keeps its own reference to the enum
					// constant.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// Hides the base class's class_ref so code inside this type gets the handle of this Java
		/// class, not the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Points the shared base-class invocation machinery at this class's members table, so
		/// inherited calls resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		/// <summary>
		/// The runtime compares an instance against this class handle and the managed type below to
		/// pick between a virtual call and a non-virtual call to this class's own Java method.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		/// <summary>
		/// Paired with ThresholdClass; a managed subclass of this type has a different runtime type
		/// than the one returned here.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Used when an existing Java object needs a managed wrapper; transfer says whether the
		/// wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected DropboxV2Storage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}
		
		
		
		/// <summary>
		/// Builds a new Java object from a context and two strings. The base call starts with no
		/// handle, and the steps below attach one.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "HAA302:JNI006 - Unknown creation invocation cost", Justification = "<Pending>")]
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe DropboxV2Storage (global::Android.Content.Context? ctx, string? _appKey, string? _appSecret) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when this constructor runs for an object that Java created
			// itself; returning early stops a second Java object from being built.
			if (Handle != IntPtr.Zero)
				return;
			
			// NewString makes JNI string references for the two key strings; a null string becomes
			// a zero handle, which Java receives as null.
			IntPtr native__appKey = JNIEnv.NewString (_appKey);
			IntPtr native__appSecret = JNIEnv.NewString (_appSecret);
			try {
				// Space for the constructor arguments sits on the stack, so the array must hold
				// exactly as many entries as the signature has parameters, here three.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// A null context is passed as a zero handle; otherwise the wrapper's existing
				// handle is lent to Java without creating a new reference.
				__args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((Java.Lang.Object) ctx).Handle);
				__args [1] = new JniArgumentValue (native__appKey);
				__args [2] = new JniArgumentValue (native__appSecret);
				// Passing the runtime type lets a managed subclass get its own Java peer class
				// instead of this one; this step allocates the object but does not yet run the
				// Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				// The handle must be attached before FinishCreateInstance, because the Java
				// constructor may call overridden methods that need to find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments used to allocate
				// the object.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Deleting the string references in finally keeps the local reference table from
				// growing when construction throws; Java keeps its own references to anything it
				// stores.
				JNIEnv.DeleteLocalRef (native__appKey);
				JNIEnv.DeleteLocalRef (native__appSecret);
				// Keeps the context wrapper reachable until the Java call has finished, so its
				// handle stays valid while Java uses it.
				GC.KeepAlive (ctx);
			}
		}
		
		/// <summary>
		/// Same construction steps as the three-argument form, with a clearKeysOnStart flag added
		/// as the fourth Java parameter.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "HAA302:JNI006 - Unknown creation invocation cost", Justification = "<Pending>")]
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Z)V", "")]
		public unsafe DropboxV2Storage (global::Android.Content.Context? ctx, string? _appKey, string? _appSecret, bool clearKeysOnStart) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			
			IntPtr native__appKey = JNIEnv.NewString (_appKey);
			IntPtr native__appSecret = JNIEnv.NewString (_appSecret);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((Java.Lang.Object) ctx).Handle);
				__args [1] = new JniArgumentValue (native__appKey);
				__args [2] = new JniArgumentValue (native__appSecret);
				// A bool goes to Java as a JNI boolean by value, so no reference has to be
				// released for it.
				__args [3] = new JniArgumentValue (clearKeysOnStart);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Z)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native__appKey);
				JNIEnv.DeleteLocalRef (native__appSecret);
				GC.KeepAlive (ctx);
			}
		}
		
		/// <summary>
		/// Same construction steps, also passing an AccessType enum constant; a null accessType
		/// reaches the Java constructor as null.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "HAA302:JNI006 - Unknown creation invocation cost", Justification = "<Pending>")]
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;ZLkeepass2android/javafilestorage/DropboxV2Storage$AccessType;)V", "")]
		public unsafe DropboxV2Storage (global::Android.Content.Context? ctx, string? _appKey, string? _appSecret, bool clearKeysOnStart, global::Keepass2android.Javafilestorage.DropboxV2Storage.AccessType? accessType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			
			IntPtr native__appKey = JNIEnv.NewString (_appKey);
			IntPtr native__appSecret = JNIEnv.NewString (_appSecret);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((Java.Lang.Object) ctx).Handle);
				__args [1] = new JniArgumentValue (native__appKey);
				__args [2] = new JniArgumentValue (native__appSecret);
				__args [3] = new JniArgumentValue (clearKeysOnStart);
				// The enum wrapper's handle is lent, not copied, so the wrapper must stay
				// reachable; the KeepAlive in finally ensures that.
				__args [4] = new JniArgumentValue ((accessType == null) ? IntPtr.Zero : ((Java.Lang.Object) accessType).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;ZLkeepass2android/javafilestorage/DropboxV2Storage$AccessType;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;ZLkeepass2android/javafilestorage/DropboxV2Storage$AccessType;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native__appKey);
				JNIEnv.DeleteLocalRef (native__appSecret);
				GC.KeepAlive (ctx);
				// Both object arguments are kept alive until after construction, because only
				// their raw handles were put in the argument array.
				GC.KeepAlive (accessType);
			}
		}
		
		/// <summary>
		/// The runtime asks for this delegate by the handler name in the Register attribute below,
		/// when it binds Java's isConnected to a managed subclass that overrides IsConnected.
		/// </summary>
		static Delegate GetIsConnectedHandler ()
		{
			// Built at most once; later requests return the cached delegate.
			// JNINativeWrapper.CreateDelegate wraps n_IsConnected so managed exceptions are
			// handled at the JNI boundary instead of escaping into Java.
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsConnected);
			return cb_isConnected;
		}
		
		/// <summary>
		/// Java enters here; the first two arguments are the JNI environment and the Java object
		/// being called.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because Java still owns native__this; the lookup returns the
			// managed peer without taking over or freeing that reference.
			global::Keepass2android.Javafilestorage.DropboxV2Storage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.DropboxV2Storage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsConnected;
		}
		
		/// <summary>
		/// Asks the Java object on every read; nothing is cached on the managed side.
		/// </summary>
		public virtual unsafe bool IsConnected {
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				const string __id = "isConnected.()Z";
				// A method without parameters passes null in place of an argument array.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}
		
		/// <summary>
		/// Supplies the Java-to-managed callback for getProtocolId, built once and then reused.
		/// </summary>
		static Delegate GetGetProtocolIdHandler ()
		{
			if (cb_getProtocolId == null)
				cb_getProtocolId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProtocolId);
			return cb_getProtocolId;
		}
		
		/// <summary>
		/// Returns a new local string reference to Java; a null managed result becomes a zero
		/// handle, which Java sees as null.
		/// </summary>
		static IntPtr n_GetProtocolId (IntPtr jnienv, IntPtr native__this)
		{
			global::Keepass2android.Javafilestorage.DropboxV2Storage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.DropboxV2Storage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed ProtocolId member is virtual, so a subclass override supplies the value
			// Java receives.
			return JNIEnv.NewString (__this.ProtocolId);
		}
		
		/// <summary>
		/// Overrides the base-class property so every read goes to the Java getProtocolId method.
		/// </summary>
		public override unsafe string? ProtocolId {
			[Register ("getProtocolId", "()Ljava/lang/String;", "GetGetProtocolIdHandler")]
			get {
				const string __id = "getProtocolId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java characters into a managed string and, because of
				// TransferLocalRef, frees the returned local reference; a null Java result gives
				// null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Supplies the Java-to-managed callback for getRootFileEntry, built once and then reused.
		/// </summary>
		static Delegate GetGetRootFileEntryHandler ()
		{
			if (cb_getRootFileEntry == null)
				cb_getRootFileEntry = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRootFileEntry);
			return cb_getRootFileEntry;
		}
		
		static IntPtr n_GetRootFileEntry (IntPtr jnienv, IntPtr native__this)
		{
			global::Keepass2android.Javafilestorage.DropboxV2Storage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.DropboxV2Storage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the entry's Java object, which
			// Java then owns.
			return JNIEnv.ToLocalJniHandle (__this.RootFileEntry);
		}
		
		/// <summary>
		/// Returns the wrapper for the Java FileEntry that describes the storage root.
		/// </summary>
		public virtual unsafe global::Keepass2android.Javafilestorage.IJavaFileStorage.FileEntry RootFileEntry {
			[Register ("getRootFileEntry", "()Lkeepass2android/javafilestorage/JavaFileStorage$FileEntry;", "GetGetRootFileEntryHandler")]
			get {
				const string __id = "getRootFileEntry.()Lkeepass2android/javafilestorage/JavaFileStorage$FileEntry;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The null-forgiving mark only silences the annotation; if Java returns null,
				// GetObject yields null and callers receive it anyway.
				return global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.FileEntry> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		/// <summary>
		/// Supplies the Java-to-managed callback for checkForFileChangeFast, built once and then
		/// reused.
		/// </summary>
		static Delegate GetCheckForFileChangeFast_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_checkForFileChangeFast_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_checkForFileChangeFast_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_CheckForFileChangeFast_Ljava_lang_String_Ljava_lang_String_);
			return cb_checkForFileChangeFast_Ljava_lang_String_Ljava_lang_String_;
		}
		
		/// <summary>
		/// The two string handles belong to Java for the length of the call, so they are read
		/// without being released.
		/// </summary>
		static bool n_CheckForFileChangeFast_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_previousFileVersion)
		{
			global::Keepass2android.Javafilestorage.DropboxV2Storage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.DropboxV2Storage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java string arrives as null, which the managed override must accept.
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			string? previousFileVersion = JNIEnv.GetString (native_previousFileVersion, JniHandleOwnership.DoNotTransfer);
			// The bool result goes straight back to Java without conversion.
			bool __ret = __this.CheckForFileChangeFast (path, previousFileVersion);
			return __ret;
		}
		
		/// <summary>
		/// Compares the current file against a previously seen version string; this binding only
		/// converts the path and version and returns Java's answer unchanged.
		/// </summary>
		[Register ("checkForFileChangeFast", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetCheckForFileChangeFast_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe bool CheckForFileChangeFast (string? path, string? previousFileVersion)
		{
			const string __id = "checkForFileChangeFast.(Ljava/lang/String;Ljava/lang/String;)Z";
			// Each string gets its own local reference, and both are always deleted in the finally
			// block.
			IntPtr native_path = JNIEnv.NewString (path);
			IntPtr native_previousFileVersion = JNIEnv.NewString (previousFileVersion);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue (native_previousFileVersion);
				// Calls through the virtual-dispatch helper, so a Java subclass override is the
				// one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Cleanup runs whether or not the Java method throws, which keeps the per-call
				// reference count at zero.
				JNIEnv.DeleteLocalRef (native_path);
				JNIEnv.DeleteLocalRef (native_previousFileVersion);
			}
		}
		
		/// <summary>
		/// Supplies the Java-to-managed callback for createFilePath, built once and then reused.
		/// </summary>
		static Delegate GetCreateFilePath_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_createFilePath_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_createFilePath_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateFilePath_Ljava_lang_String_Ljava_lang_String_);
			return cb_createFilePath_Ljava_lang_String_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Converts both Java strings, calls the managed CreateFilePath, and returns its result as
		/// a new Java string.
		/// </summary>
		static IntPtr n_CreateFilePath_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parentPath, IntPtr native_newFileName)
		{
			global::Keepass2android.Javafilestorage.DropboxV2Storage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.DropboxV2Storage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? parentPath = JNIEnv.GetString (native_parentPath, JniHandleOwnership.DoNotTransfer);
			string? newFileName = JNIEnv.GetString (native_newFileName, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.CreateFilePath (parentPath, newFileName);
			// A null result becomes a zero handle, which Java reads as a null string.
			return JNIEnv.NewString (__ret);
		}
		
		/// <summary>
		/// Asks Java to combine a parent path and a new file name into one path string; this
		/// binding does no joining or checking of its own.
		/// </summary>
		[Register ("createFilePath", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetCreateFilePath_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe string? CreateFilePath (string? parentPath, string? newFileName)
		{
			const string __id = "createFilePath.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_parentPath = JNIEnv.NewString (parentPath);
			IntPtr native_newFileName = JNIEnv.NewString (newFileName);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_parentPath);
				__args [1] = new JniArgumentValue (native_newFileName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Local references made for the arguments are separate from the returned one,
				// which GetString frees here.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_parentPath);
				JNIEnv.DeleteLocalRef (native_newFileName);
			}
		}
		
		/// <summary>
		/// Supplies the Java-to-managed callback for createFolder, built once and then reused.
		/// </summary>
		static Delegate GetCreateFolder_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_createFolder_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_createFolder_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateFolder_Ljava_lang_String_Ljava_lang_String_);
			return cb_createFolder_Ljava_lang_String_Ljava_lang_String_;
		}
		
		static IntPtr n_CreateFolder_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parentPath, IntPtr native_newDirName)
		{
			global::Keepass2android.Javafilestorage.DropboxV2Storage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.DropboxV2Storage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? parentPath = JNIEnv.GetString (native_parentPath, JniHandleOwnership.DoNotTransfer);
			string? newDirName = JNIEnv.GetString (native_newDirName, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.CreateFolder (parentPath, newDirName);
			return JNIEnv.NewString (__ret);
		}
		
		/// <summary>
		/// Passes parent path and new folder name to Java and returns the string result Java
		/// produces, or null.
		/// </summary>
		[Register ("createFolder", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetCreateFolder_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe string? CreateFolder (string? parentPath, string? newDirName)
		{
			const string __id = "createFolder.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_parentPath = JNIEnv.NewString (parentPath);
			IntPtr native_newDirName = JNIEnv.NewString (newDirName);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_parentPath);
				__args [1] = new JniArgumentValue (native_newDirName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_parentPath);
				JNIEnv.DeleteLocalRef (native_newDirName);
			}
		}
		
		/// <summary>
		/// Supplies the Java-to-managed callback for delete, built once and then reused.
		/// </summary>
		static Delegate GetDelete_Ljava_lang_String_Handler ()
		{
			if (cb_delete_Ljava_lang_String_ == null)
				cb_delete_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Delete_Ljava_lang_String_);
			return cb_delete_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Void callback: nothing is returned to Java, but an exception thrown by the managed
		/// Delete is still reported back to Java.
		/// </summary>
		static void n_Delete_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::Keepass2android.Javafilestorage.DropboxV2Storage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.DropboxV2Storage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			__this.Delete (path);
		}
		
		/// <summary>
		/// Forwards the delete request for one path; the path string is the only argument.
		/// </summary>
		[Register ("delete", "(Ljava/lang/String;)V", "GetDelete_Ljava_lang_String_Handler")]
		public override unsafe void Delete (string? path)
		{
			const string __id = "delete.(Ljava/lang/String;)V";
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				// Uses the void-returning invoker because the Java method returns nothing;
				// failures surface only as exceptions.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}
		
		/// <summary>
		/// Supplies the Java-to-managed callback for getCurrentFileVersionFast, built once and then
		/// reused.
		/// </summary>
		static Delegate GetGetCurrentFileVersionFast_Ljava_lang_String_Handler ()
		{
			if (cb_getCurrentFileVersionFast_Ljava_lang_String_ == null)
				cb_getCurrentFileVersionFast_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCurrentFileVersionFast_Ljava_lang_String_);
			return cb_getCurrentFileVersionFast_Ljava_lang_String_;
		}
		
		static IntPtr n_GetCurrentFileVersionFast_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::Keepass2android.Javafilestorage.DropboxV2Storage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.DropboxV2Storage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.GetCurrentFileVersionFast (path);
			return JNIEnv.NewString (__ret);
		}
		
		/// <summary>
		/// Returns Java's version string for a path, the same kind of value CheckForFileChangeFast
		/// takes as previousFileVersion.
		/// </summary>
		[Register ("getCurrentFileVersionFast", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetCurrentFileVersionFast_Ljava_lang_String_Handler")]
		public override unsafe string? GetCurrentFileVersionFast (string? path)
		{
			const string __id = "getCurrentFileVersionFast.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}
		
		/// <summary>
		/// Supplies the Java-to-managed callback for getDisplayName, built once and then reused.
		/// </summary>
		static Delegate GetGetDisplayName_Ljava_lang_String_Handler ()
		{
			if (cb_getDisplayName_Ljava_lang_String_ == null)
				cb_getDisplayName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDisplayName_Ljava_lang_String_);
			return cb_getDisplayName_Ljava_lang_String_;
		}
		
		static IntPtr n_GetDisplayName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::Keepass2android.Javafilestorage.DropboxV2Storage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.DropboxV2Storage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.GetDisplayName (path);
			return JNIEnv.NewString (__ret);
		}
		
		/// <summary>
		/// Returns the display string that Java derives from a path; a null Java result becomes
		/// null here.
		/// </summary>
		[Register ("getDisplayName", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetDisplayName_Ljava_lang_String_Handler")]
		public override unsafe string? GetDisplayName (string? path)
		{
			const string __id = "getDisplayName.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}
		
		/// <summary>
		/// Supplies the Java-to-managed callback for getFileEntry, built once and then reused.
		/// </summary>
		static Delegate GetGetFileEntry_Ljava_lang_String_Handler ()
		{
			if (cb_getFileEntry_Ljava_lang_String_ == null)
				cb_getFileEntry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFileEntry_Ljava_lang_String_);
			return cb_getFileEntry_Ljava_lang_String_;
		}
		
		static IntPtr n_GetFileEntry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filename)
		{
			global::Keepass2android.Javafilestorage.DropboxV2Storage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.DropboxV2Storage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
			global::Keepass2android.Javafilestorage.IJavaFileStorage.FileEntry? __ret = __this.GetFileEntry (filename);
			// Returns Java a new local reference to the entry, or a zero handle when the managed
			// override returns null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
		
		/// <summary>
		/// Looks up the entry for one file name; unlike RootFileEntry, the result is declared
		/// nullable.
		/// </summary>
		[Register ("getFileEntry", "(Ljava/lang/String;)Lkeepass2android/javafilestorage/JavaFileStorage$FileEntry;", "GetGetFileEntry_Ljava_lang_String_Handler")]
		public override unsafe global::Keepass2android.Javafilestorage.IJavaFileStorage.FileEntry? GetFileEntry (string? filename)
		{
			const string __id = "getFileEntry.(Ljava/lang/String;)Lkeepass2android/javafilestorage/JavaFileStorage$FileEntry;";
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filename);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// A null Java result yields null; otherwise GetObject wraps the Java entry and
				// frees the temporary reference.
				return global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.FileEntry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}
		
		/// <summary>
		/// Supplies the Java-to-managed callback for getFilename, built once and then reused.
		/// </summary>
		static Delegate GetGetFilename_Ljava_lang_String_Handler ()
		{
			if (cb_getFilename_Ljava_lang_String_ == null)
				cb_getFilename_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFilename_Ljava_lang_String_);
			return cb_getFilename_Ljava_lang_String_;
		}
		
		static IntPtr n_GetFilename_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::Keepass2android.Javafilestorage.DropboxV2Storage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.DropboxV2Storage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.GetFilename (path);
			return JNIEnv.NewString (__ret);
		}
		
		/// <summary>
		/// Asks Java for the file name part of a path and returns it as a managed string.
		/// </summary>
		[Register ("getFilename", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetFilename_Ljava_lang_String_Handler")]
		public override unsafe string? GetFilename (string? path)
		{
			const string __id = "getFilename.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}
		
		/// <summary>
		/// Supplies the Java-to-managed callback for listFiles, built once and then reused.
		/// </summary>
		static Delegate GetListFiles_Ljava_lang_String_Handler ()
		{
			if (cb_listFiles_Ljava_lang_String_ == null)
				cb_listFiles_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ListFiles_Ljava_lang_String_);
			return cb_listFiles_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Bridges a managed listing back to Java when a managed subclass overrides ListFiles.
		/// </summary>
		static IntPtr n_ListFiles_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parentPath)
		{
			global::Keepass2android.Javafilestorage.DropboxV2Storage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.DropboxV2Storage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? parentPath = JNIEnv.GetString (native_parentPath, JniHandleOwnership.DoNotTransfer);
			IList<global::Keepass2android.Javafilestorage.IJavaFileStorage.FileEntry> __ret = __this.ListFiles (parentPath);
			// Converts the managed list into a Java list reference so the Java caller receives a
			// java.util.List.
			return Android.Runtime.JavaList<global::Keepass2android.Javafilestorage.IJavaFileStorage.FileEntry>.ToLocalJniHandle (__ret);
		}
		
		/// <summary>
		/// Returns the entries under parentPath as a managed list backed by the Java list object.
		/// </summary>
		[Register ("listFiles", "(Ljava/lang/String;)Ljava/util/List;", "GetListFiles_Ljava_lang_String_Handler")]
		public override unsafe System.Collections.Generic.IList<global::Keepass2android.Javafilestorage.IJavaFileStorage.FileEntry> ListFiles (string? parentPath)
		{
			const string __id = "listFiles.(Ljava/lang/String;)Ljava/util/List;";
			IntPtr native_parentPath = JNIEnv.NewString (parentPath);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parentPath);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// JavaList wraps the returned Java list and takes over its local reference, so
				// reads of the IList go through JNI to the Java list.
				return global::Android.Runtime.JavaList<global::Keepass2android.Javafilestorage.IJavaFileStorage.FileEntry>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_parentPath);
			}
		}
		
		/// <summary>
		/// Supplies the Java-to-managed callback for onActivityResult, built once and then reused.
		/// </summary>
		static Delegate GetOnActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_Handler ()
		{
			if (cb_onActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_ == null)
				cb_onActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIL_V) n_OnActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_);
			return cb_onActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_;
		}
		
		/// <summary>
		/// Java passes two ints by value and two object references that Java still owns.
		/// </summary>
		static void n_OnActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, int requestCode, int resultCode, IntPtr native_data)
		{
			global::Keepass2android.Javafilestorage.DropboxV2Storage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.DropboxV2Storage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java setup activity as its managed interface without taking over the
			// reference; a null Java argument arrives as null despite the non-null mark.
			global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? activity = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Intent? data = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_data, JniHandleOwnership.DoNotTransfer)!;
			__this.OnActivityResult (activity, requestCode, resultCode, data);
		}
		
		/// <summary>
		/// Forwards a setup screen's activity result, with both request and result codes, to the
		/// Java storage object unchanged.
		/// </summary>
		[Register ("onActivityResult", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;IILandroid/content/Intent;)V", "GetOnActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_Handler")]
		public override unsafe void OnActivityResult (global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? activity, int requestCode, int resultCode, global::Android.Content.Intent? data)
		{
			const string __id = "onActivityResult.(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;IILandroid/content/Intent;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// Object arguments are lent as their existing handles, with null becoming a zero
				// handle; the ints are copied by value.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (requestCode);
				__args [2] = new JniArgumentValue (resultCode);
				__args [3] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers are kept reachable until Java returns, since only their raw
				// handles were passed.
				GC.KeepAlive (activity);
				GC.KeepAlive (data);
			}
		}
		
		/// <summary>
		/// Supplies the Java-to-managed callback for onCreate, built once and then reused.
		/// </summary>
		static Delegate GetOnCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_ == null)
				cb_onCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_);
			return cb_onCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_;
		}
		
		static void n_OnCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_savedInstanceState)
		{
			global::Keepass2android.Javafilestorage.DropboxV2Storage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.DropboxV2Storage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? activity = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCreate (activity, savedInstanceState);
		}
		
		/// <summary>
		/// Passes the setup screen's creation event and saved state bundle on to Java; a null
		/// bundle reaches Java as null.
		/// </summary>
		[Register ("onCreate", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;Landroid/os/Bundle;)V", "GetOnCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_Handler")]
		public override unsafe void OnCreate (global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? activity, global::Android.OS.Bundle? savedInstanceState)
		{
			const string __id = "onCreate.(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;Landroid/os/Bundle;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// The bundle is lent by handle, so it must stay alive until the call returns,
				// which the finally block guarantees.
				__args [1] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (activity);
				GC.KeepAlive (savedInstanceState);
			}
		}
		
		/// <summary>
		/// Supplies the Java-to-managed callback for onResume, built once and then reused.
		/// </summary>
		static Delegate GetOnResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Handler ()
		{
			if (cb_onResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ == null)
				cb_onResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_);
			return cb_onResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_;
		}
		
		static void n_OnResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			global::Keepass2android.Javafilestorage.DropboxV2Storage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.DropboxV2Storage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? activity = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
			__this.OnResume (activity);
		}
		
		/// <summary>
		/// Passes the setup screen's resume event on to Java with the activity as the only
		/// argument.
		/// </summary>
		[Register ("onResume", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;)V", "GetOnResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Handler")]
		public override unsafe void OnResume (global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? activity)
		{
			const string __id = "onResume.(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (activity);
			}
		}
		
		/// <summary>
		/// Supplies the Java-to-managed callback for onStart, built once and then reused.
		/// </summary>
		static Delegate GetOnStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Handler ()
		{
			if (cb_onStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ == null)
				cb_onStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_);
			return cb_onStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_;
		}
		
		static void n_OnStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			global::Keepass2android.Javafilestorage.DropboxV2Storage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.DropboxV2Storage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? activity = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStart (activity);
		}
		
		/// <summary>
		/// Passes the setup screen's start event on to Java with the activity as the only argument.
		/// </summary>
		[Register ("onStart", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;)V", "GetOnStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Handler")]
		public override unsafe void OnStart (global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? activity)
		{
			const string __id = "onStart.(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (activity);
			}
		}
		
		/// <summary>
		/// Supplies the Java-to-managed callback for openFileForRead, built once and then reused.
		/// </summary>
		static Delegate GetOpenFileForRead_Ljava_lang_String_Handler ()
		{
			if (cb_openFileForRead_Ljava_lang_String_ == null)
				cb_openFileForRead_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OpenFileForRead_Ljava_lang_String_);
			return cb_openFileForRead_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Lets a managed override supply a managed Stream where Java expects an InputStream.
		/// </summary>
		static IntPtr n_OpenFileForRead_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::Keepass2android.Javafilestorage.DropboxV2Storage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.DropboxV2Storage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			Stream? __ret = __this.OpenFileForRead (path);
			// InputStreamAdapter exposes the managed Stream to Java as an InputStream, so Java
			// reads pull bytes from the managed stream.
			return Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__ret);
		}
		
		/// <summary>
		/// Opens a file for reading and returns its contents as a managed stream rather than
		/// loading them into an array.
		/// </summary>
		[Register ("openFileForRead", "(Ljava/lang/String;)Ljava/io/InputStream;", "GetOpenFileForRead_Ljava_lang_String_Handler")]
		public override unsafe global::System.IO.Stream? OpenFileForRead (string? path)
		{
			const string __id = "openFileForRead.(Ljava/lang/String;)Ljava/io/InputStream;";
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// InputStreamInvoker wraps the returned Java InputStream, so each read on the
				// managed Stream calls into Java; a null Java result gives null.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}
		
		/// <summary>
		/// Supplies the Java-to-managed callback for the context-based prepareFileUsage overload,
		/// built once and then reused.
		/// </summary>
		static Delegate GetPrepareFileUsage_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_prepareFileUsage_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_prepareFileUsage_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PrepareFileUsage_Landroid_content_Context_Ljava_lang_String_);
			return cb_prepareFileUsage_Landroid_content_Context_Ljava_lang_String_;
		}
		
		static void n_PrepareFileUsage_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appContext, IntPtr native_path)
		{
			global::Keepass2android.Javafilestorage.DropboxV2Storage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.DropboxV2Storage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? appContext = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_appContext, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			__this.PrepareFileUsage (appContext, path);
		}
		
		/// <summary>
		/// This overload takes an application context and a path; the JNI signature is what tells
		/// it apart from the activity-based overload below.
		/// </summary>
		[Register ("prepareFileUsage", "(Landroid/content/Context;Ljava/lang/String;)V", "GetPrepareFileUsage_Landroid_content_Context_Ljava_lang_String_Handler")]
		public override unsafe void PrepareFileUsage (global::Android.Content.Context? appContext, string? path)
		{
			const string __id = "prepareFileUsage.(Landroid/content/Context;Ljava/lang/String;)V";
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// The context is lent by handle, while the path needs a new string reference, and
				// only the string is deleted afterwards.
				__args [0] = new JniArgumentValue ((appContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appContext).Handle);
				__args [1] = new JniArgumentValue (native_path);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
				// Keeps the context wrapper alive until the Java call returns.
				GC.KeepAlive (appContext);
			}
		}
		
		/// <summary>
		/// Supplies the Java-to-managed callback for the activity-based prepareFileUsage overload,
		/// built once and then reused.
		/// </summary>
		static Delegate GetPrepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZHandler ()
		{
			if (cb_prepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ == null)
				cb_prepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIZ_V) n_PrepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ);
			return cb_prepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ;
		}
		
		/// <summary>
		/// Carries a request code and a success flag along with the activity and path, all taken
		/// straight from the Java call.
		/// </summary>
		static void n_PrepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_path, int requestCode, bool alwaysReturnSuccess)
		{
			global::Keepass2android.Javafilestorage.DropboxV2Storage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.DropboxV2Storage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity? activity = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			__this.PrepareFileUsage (activity, path, requestCode, alwaysReturnSuccess);
		}
		
		/// <summary>
		/// Activity-based overload: passes the initiating activity, path, request code and
		/// alwaysReturnSuccess to Java in that order, matching the signature key.
		/// </summary>
		[Register ("prepareFileUsage", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupInitiatorActivity;Ljava/lang/String;IZ)V", "GetPrepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZHandler")]
		public override unsafe void PrepareFileUsage (global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity? activity, string? path, int requestCode, bool alwaysReturnSuccess)
		{
			const string __id = "prepareFileUsage.(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupInitiatorActivity;Ljava/lang/String;IZ)V";
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_path);
				// The int and the bool are passed by value after the two reference arguments;
				// changing their order would break the match with the signature key.
				__args [2] = new JniArgumentValue (requestCode);
				__args [3] = new JniArgumentValue (alwaysReturnSuccess);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
				GC.KeepAlive (activity);
			}
		}
		
		/// <summary>
		/// Supplies the Java-to-managed callback for requiresSetup, built once and then reused.
		/// </summary>
		static Delegate GetRequiresSetup_Ljava_lang_String_Handler ()
		{
			if (cb_requiresSetup_Ljava_lang_String_ == null)
				cb_requiresSetup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RequiresSetup_Ljava_lang_String_);
			return cb_requiresSetup_Ljava_lang_String_;
		}
		
		static bool n_RequiresSetup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::Keepass2android.Javafilestorage.DropboxV2Storage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.DropboxV2Storage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RequiresSetup (path);
			return __ret;
		}
		
		/// <summary>
		/// Returns Java's answer on whether the given path needs a setup step first; a null path
		/// reaches Java as null.
		/// </summary>
		[Register ("requiresSetup", "(Ljava/lang/String;)Z", "GetRequiresSetup_Ljava_lang_String_Handler")]
		public override unsafe bool RequiresSetup (string? path)
		{
			const string __id = "requiresSetup.(Ljava/lang/String;)Z";
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}
		
		/// <summary>
		/// Supplies the Java-to-managed callback for startSelectFile, built once and then reused.
		/// </summary>
		static Delegate GetStartSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZIHandler ()
		{
			if (cb_startSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI == null)
				cb_startSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZI_V) n_StartSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI);
			return cb_startSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI;
		}
		
		static void n_StartSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, bool isForSave, int requestCode)
		{
			global::Keepass2android.Javafilestorage.DropboxV2Storage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.DropboxV2Storage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity? activity = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
			__this.StartSelectFile (activity, isForSave, requestCode);
		}
		
		/// <summary>
		/// Asks Java to begin choosing a file, for saving when isForSave is true, using requestCode
		/// to label the result.
		/// </summary>
		[Register ("startSelectFile", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupInitiatorActivity;ZI)V", "GetStartSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZIHandler")]
		public override unsafe void StartSelectFile (global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity? activity, bool isForSave, int requestCode)
		{
			const string __id = "startSelectFile.(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupInitiatorActivity;ZI)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// The argument order, boolean before int, follows the Java signature key; putting
				// them the other way round would not match it.
				__args [1] = new JniArgumentValue (isForSave);
				__args [2] = new JniArgumentValue (requestCode);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (activity);
			}
		}
		
		/// <summary>
		/// Supplies the Java-to-managed callback for tryConnect, built once and then reused.
		/// </summary>
		static Delegate GetTryConnect_Landroid_app_Activity_Handler ()
		{
			if (cb_tryConnect_Landroid_app_Activity_ == null)
				cb_tryConnect_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_TryConnect_Landroid_app_Activity_);
			return cb_tryConnect_Landroid_app_Activity_;
		}
		
		static bool n_TryConnect_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			global::Keepass2android.Javafilestorage.DropboxV2Storage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.DropboxV2Storage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.TryConnect (activity);
			return __ret;
		}
		
		/// <summary>
		/// Virtual rather than override: the base class has no matching member, so this binding
		/// adds the method itself.
		/// </summary>
		[Register ("tryConnect", "(Landroid/app/Activity;)Z", "GetTryConnect_Landroid_app_Activity_Handler")]
		public virtual unsafe bool TryConnect (global::Android.App.Activity? activity)
		{
			const string __id = "tryConnect.(Landroid/app/Activity;)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (activity);
			}
		}
		
		/// <summary>
		/// Supplies the Java-to-managed callback for uploadFile, built once and then reused.
		/// </summary>
		static Delegate GetUploadFile_Ljava_lang_String_arrayBZHandler ()
		{
			if (cb_uploadFile_Ljava_lang_String_arrayBZ == null)
				cb_uploadFile_Ljava_lang_String_arrayBZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_UploadFile_Ljava_lang_String_arrayBZ);
			return cb_uploadFile_Ljava_lang_String_arrayBZ;
		}
		
		/// <summary>
		/// Java passes its own byte array; the managed override works on a copy, which is written
		/// back afterwards.
		/// </summary>
		static void n_UploadFile_Ljava_lang_String_arrayBZ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_data, bool writeTransactional)
		{
			global::Keepass2android.Javafilestorage.DropboxV2Storage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.DropboxV2Storage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java byte array into a new managed array; a null Java array
			// gives null.
			byte[]? data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.UploadFile (path, data, writeTransactional);
			// Copies any changes the managed override made to its bytes back into the caller's
			// Java array; with null data there is nothing to copy.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
		
		/// <summary>
		/// Sends the bytes to Java for writing at path; writeTransactional is passed through
		/// unchanged.
		/// </summary>
		[Register ("uploadFile", "(Ljava/lang/String;[BZ)V", "GetUploadFile_Ljava_lang_String_arrayBZHandler")]
		public override unsafe void UploadFile (string? path, byte[]? data, bool writeTransactional)
		{
			const string __id = "uploadFile.(Ljava/lang/String;[BZ)V";
			IntPtr native_path = JNIEnv.NewString (path);
			// NewArray copies the managed bytes into a new Java byte array, so Java works on that
			// copy, not on data itself; a null array gives a zero handle.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (writeTransactional);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
				// Skipped when data is null, because no Java array was created to copy from or
				// release.
				if (data != null) {
					// Copies the Java array back into data, so any bytes Java changed become
					// visible to the caller; for a 3-byte input, all 3 Java bytes overwrite the 3
					// managed ones.
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps the managed array alive until the copy-back has finished.
				GC.KeepAlive (data);
			}
		}
		
		/// <summary>
		///     This enum defines the access type for dropbox
		/// </summary>
		[global::Android.Runtime.Register ("keepass2android/javafilestorage/DropboxV2Storage$AccessType", DoNotGenerateAcw=true)]
		public sealed class AccessType : global::Java.Lang.Enum {
			/// <summary>
			/// A separate members table for the nested Java enum class, kept apart from the outer
			/// class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("keepass2android/javafilestorage/DropboxV2Storage$AccessType", typeof (AccessType));
			
			/// <summary>
			/// Reads the Java static enum field each time it is accessed; GetObject returns the
			/// wrapper for that constant.
			/// </summary>
			[global::Android.Runtime.Register ("AppFolder")]
			public static global::Keepass2android.Javafilestorage.DropboxV2Storage.AccessType AppFolder {
				get {
					const string __id = "AppFolder.Lkeepass2android/javafilestorage/DropboxV2Storage$AccessType;";
					
					// Static field reads need no instance; the returned local reference is handed
					// over to GetObject and freed there.
					var __z = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.DropboxV2Storage.AccessType> (__z.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Reads the other enum constant in the same way as AppFolder.
			/// </summary>
			[global::Android.Runtime.Register ("Full")]
			public static global::Keepass2android.Javafilestorage.DropboxV2Storage.AccessType Full {
				get {
					const string __id = "Full.Lkeepass2android/javafilestorage/DropboxV2Storage$AccessType;";
					
					var __z = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.DropboxV2Storage.AccessType> (__z.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Gives code in this type the handle of the nested Java enum class rather than the
			/// outer class's.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			
			/// <summary>
			/// Points base-class invocations at the enum class's own members table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			
			/// <summary>
			/// Internal so that only the runtime wraps existing Java enum constants; managed code
			/// cannot make new AccessType values.
			/// </summary>
			internal AccessType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{}
			
			/// <summary>
			/// Looks up a constant by its exact Java name; Java's Enum.valueOf throws for a name
			/// that is not one of the constants.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lkeepass2android/javafilestorage/DropboxV2Storage$AccessType;", "")]
			public static unsafe global::Keepass2android.Javafilestorage.DropboxV2Storage.AccessType ValueOf (string? name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lkeepass2android/javafilestorage/DropboxV2Storage$AccessType;";
				// The name needs a JNI string reference, which is released in finally whatever the
				// outcome.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// A static call, so there is no instance, only the argument array.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.DropboxV2Storage.AccessType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}
			
			/// <summary>
			/// Returns every constant of the Java enum in declaration order, as a managed array.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lkeepass2android/javafilestorage/DropboxV2Storage$AccessType;", "")]
			public static unsafe global::Keepass2android.Javafilestorage.DropboxV2Storage.AccessType[]? Values ()
			{
				const string __id = "values.()[Lkeepass2android/javafilestorage/DropboxV2Storage$AccessType;";
				// A static call with no arguments passes null for the argument array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies the Java array into a new managed array of wrappers and frees
				// the returned reference; changing that array does not change the Java enum.
				return (global::Keepass2android.Javafilestorage.DropboxV2Storage.AccessType[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Keepass2android.Javafilestorage.DropboxV2Storage.AccessType));
			}
		}
	}
}
