/*
 * Wraps a Java SFTP storage object so managed code can call its file, key, path and setup-screen
 * methods, and so Java can call back into managed overrides of them. Every public member packs its
 * arguments as JNI values and forwards them through the shared _members table, using an id made of
 * the Java method name plus its signature. It then converts the Java result back into a managed
 * string, array, list, stream or wrapper object. Each virtual member also has a cached static
 * delegate, a handler and a static n_ entry; Java reaches that entry when a managed subclass
 * overrides the member, and the entry unwraps the Java arguments and calls the managed member.
 * ConnectionInfo exposes the fields of a Java inner object that holds one connection's host, port,
 * credentials, key, timeout and option map, the same kinds of inputs BuildFullPath takes.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Keepass2android.Javafilestorage
{
	// Metadata.xml XPath class reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']"
	[global::Android.Runtime.Register("keepass2android/javafilestorage/SftpStorage", DoNotGenerateAcw=true)]
	public class SftpStorage : global::Keepass2android.Javafilestorage.JavaFileStorageBase {


		// Metadata.xml XPath field reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/field[@name='DEFAULT_SFTP_PORT']"
		[Register ("DEFAULT_SFTP_PORT")]
		public const int DefaultSftpPort = (int) 22;
		// Metadata.xml XPath field reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/field[@name='SSH_CFG_KEX']"
		[Register ("SSH_CFG_KEX")]
		public const string SshCfgKex = "kex";
		// Metadata.xml XPath field reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/field[@name='SSH_CFG_SERVER_HOST_KEY']"
		[Register ("SSH_CFG_SERVER_HOST_KEY")]
		public const string SshCfgServerHostKey = "server_host_key";
		// Metadata.xml XPath field reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/field[@name='UNSET_SFTP_CONNECT_TIMEOUT']"
		[Register ("UNSET_SFTP_CONNECT_TIMEOUT")]
		public const int UnsetSftpConnectTimeout = (int) -1;

		/// <summary>
		/// Returns the JNI class handle kept by _members, which was resolved from the class name
		/// given when _members was built. Callers get the same handle every time and must not
		/// delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base wrapper reads JniPeerMembers to find this class's cached method and field ids.
		/// Returning the single static _members means every SftpStorage instance shares one lookup
		/// table instead of resolving ids per object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the Java class and managed type at which this
		/// binding ends and any managed subclass begins. The runtime uses that boundary when it
		/// decides how to dispatch a Java call.
		/// </summary>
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
		/// The runtime uses this constructor to wrap a Java SftpStorage that already exists.
		/// transfer says whether the wrapper takes ownership of javaReference and must release it,
		/// or only borrows it from the caller.
		/// </summary>
		protected SftpStorage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/constructor[@name='SftpStorage' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe SftpStorage (global::Android.Content.Context appContext)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI constructor signature is one Context argument and a void return. If it stops
			// matching the Java constructor exactly, the method lookup fails at run time rather
			// than at build time.
			const string __id = "(Landroid/content/Context;)V";

			// A non-zero Handle means this wrapper is already bound to a Java object, for example
			// when Java created the instance and the runtime built this managed peer for it. In
			// that case a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as Java null (IntPtr.Zero). Any other context passes its
				// existing JNI handle, so no new reference is made and none has to be deleted
				// afterwards.
				__args [0] = new JniArgumentValue ((appContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appContext).Handle);
				// Creation runs in three ordered steps. StartCreateInstance creates the Java
				// object for GetType(), so a managed subclass gets its own Java type. SetHandle
				// then binds the returned local reference to this wrapper and takes ownership of
				// it. FinishCreateInstance completes construction with the same arguments, and it
				// needs the wrapper already bound so the Java object has its managed peer.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// KeepAlive keeps appContext's managed wrapper reachable until the Java call has
				// finished with its raw handle. Without it, the collector could finalize the
				// wrapper and release that handle while Java is still using it.
				global::System.GC.KeepAlive (appContext);
			}
		}

		/// <summary>
		/// Caches the delegate for the callback Java uses to reach a managed override of
		/// ProtocolId. It stays null until first requested. The same trio of cached field,
		/// Get…Handler and n_ entry repeats for every virtual member below.
		/// </summary>
		static Delegate? cb_getProtocolId;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ProtocolId names this handler, and the runtime looks it up by
		/// that name when it registers native methods for a managed subclass. Because it is reached
		/// only through the name, the unused-member warning is switched off around it.
		/// </summary>
		static Delegate GetGetProtocolIdHandler ()
		{
			// The delegate is built on the first request and reused after that. The check takes no
			// lock, so two first calls at the same moment can each build a delegate, and the last
			// assignment is the one kept.
			if (cb_getProtocolId == null)
				cb_getProtocolId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProtocolId);
			return cb_getProtocolId;
		}

		/// <summary>
		/// Java calls this entry when a managed subclass overrides ProtocolId. It finds the managed
		/// wrapper for native__this without taking ownership, because that reference belongs to the
		/// Java caller. It then reads the virtual property and returns a new Java string as a local
		/// reference for Java to use.
		/// </summary>
		static IntPtr n_GetProtocolId (IntPtr jnienv, IntPtr native__this)
		{
			global::Keepass2android.Javafilestorage.SftpStorage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.SftpStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ProtocolId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java getProtocolId result. A managed subclass may override this property, and
		/// the registered callback above is what lets Java callers see that override.
		/// </summary>
		public override unsafe string ProtocolId {
			// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/method[@name='getProtocolId' and count(parameter)=0]"
			[Register ("getProtocolId", "()Ljava/lang/String;", "GetGetProtocolIdHandler")]
			get {
				// Every id below joins the Java method name and its JNI signature, here no
				// arguments and a String return. _members caches the resolved method id under this
				// key, so each method is looked up only once.
				const string __id = "getProtocolId.()Ljava/lang/String;";
				// When this object is exactly SftpStorage, the call uses normal virtual dispatch.
				// When it is a managed subclass, the call goes non-virtually to SftpStorage's Java
				// method, so an override that calls base does not loop back into itself through
				// the callback.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes GetString copy the text and then free the returned local
				// reference. The null-forgiving operator only hides a null result from Java; it
				// does not turn it into a string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_buildFullPath_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Hands the registration code the BuildFullPath callback. Its delegate type,
		/// _JniMarshal_PPLILLLILLLL_L, must list the same JNI kinds in the same order as the n_
		/// method's parameters, or the native bridge would misread the stack.
		/// </summary>
		static Delegate GetBuildFullPath_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_buildFullPath_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_buildFullPath_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILLLILLLL_L) n_BuildFullPath_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_buildFullPath_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Unpacks the ten Java arguments in signature order. The eight strings are copied into
		/// managed strings, while port and connectTimeoutSec arrive as plain ints. None of the
		/// incoming references are deleted here, because with DoNotTransfer they stay owned by the
		/// Java caller.
		/// </summary>
		static IntPtr n_BuildFullPath_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_host, int port, IntPtr native_localPath, IntPtr native_username, IntPtr native_password, int connectTimeoutSec, IntPtr native_keyName, IntPtr native_keyPassphrase, IntPtr native_kexAlgorithms, IntPtr native_shkAlgorithms)
		{
			global::Keepass2android.Javafilestorage.SftpStorage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.SftpStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? host = JNIEnv.GetString (native_host, JniHandleOwnership.DoNotTransfer)!;
			string? localPath = JNIEnv.GetString (native_localPath, JniHandleOwnership.DoNotTransfer)!;
			string? username = JNIEnv.GetString (native_username, JniHandleOwnership.DoNotTransfer)!;
			string? password = JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer)!;
			string? keyName = JNIEnv.GetString (native_keyName, JniHandleOwnership.DoNotTransfer)!;
			string? keyPassphrase = JNIEnv.GetString (native_keyPassphrase, JniHandleOwnership.DoNotTransfer)!;
			string? kexAlgorithms = JNIEnv.GetString (native_kexAlgorithms, JniHandleOwnership.DoNotTransfer)!;
			string? shkAlgorithms = JNIEnv.GetString (native_shkAlgorithms, JniHandleOwnership.DoNotTransfer)!;
			// The managed result becomes a new Java string local reference. Java takes charge of
			// it once this native call returns.
			return JNIEnv.NewString (__this.BuildFullPath (host, port, localPath, username, password, connectTimeoutSec, keyName, keyPassphrase, kexAlgorithms, shkAlgorithms));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/method[@name='buildFullPath' and count(parameter)=10 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='java.lang.String']]"
		[Register ("buildFullPath", "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetBuildFullPath_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string? BuildFullPath (string? host, int port, string? localPath, string? username, string? password, int connectTimeoutSec, string? keyName, string? keyPassphrase, string? kexAlgorithms, string? shkAlgorithms)
		{
			// The signature lists ten parameters, with the two ints (I) in second and sixth place.
			// If the managed parameter list changes and this string does not, the method id lookup
			// fails at run time.
			const string __id = "buildFullPath.(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";

			// Each string becomes a Java string local reference before the call. All eight are
			// deleted in finally, so repeated calls do not fill the JNI local reference table,
			// even when the Java method throws.
			IntPtr native_host = JNIEnv.NewString (host);
			IntPtr native_localPath = JNIEnv.NewString (localPath);
			IntPtr native_username = JNIEnv.NewString (username);
			IntPtr native_password = JNIEnv.NewString (password);
			IntPtr native_keyName = JNIEnv.NewString (keyName);
			IntPtr native_keyPassphrase = JNIEnv.NewString (keyPassphrase);
			IntPtr native_kexAlgorithms = JNIEnv.NewString (kexAlgorithms);
			IntPtr native_shkAlgorithms = JNIEnv.NewString (shkAlgorithms);
			try {
				// The argument slots must follow the Java parameter order exactly. For example,
				// swapping port and connectTimeoutSec in slots 1 and 5 would still compile and
				// run, but a port of 22 with a 10-second timeout would reach Java as port 10 and
				// timeout 22.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (native_host);
				__args [1] = new JniArgumentValue (port);
				__args [2] = new JniArgumentValue (native_localPath);
				__args [3] = new JniArgumentValue (native_username);
				__args [4] = new JniArgumentValue (native_password);
				__args [5] = new JniArgumentValue (connectTimeoutSec);
				__args [6] = new JniArgumentValue (native_keyName);
				__args [7] = new JniArgumentValue (native_keyPassphrase);
				__args [8] = new JniArgumentValue (native_kexAlgorithms);
				__args [9] = new JniArgumentValue (native_shkAlgorithms);
				// Java builds the path string, and this method returns it as received; it may be
				// null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_host);
				JNIEnv.DeleteLocalRef (native_localPath);
				JNIEnv.DeleteLocalRef (native_username);
				JNIEnv.DeleteLocalRef (native_password);
				JNIEnv.DeleteLocalRef (native_keyName);
				JNIEnv.DeleteLocalRef (native_keyPassphrase);
				JNIEnv.DeleteLocalRef (native_kexAlgorithms);
				JNIEnv.DeleteLocalRef (native_shkAlgorithms);
			}
		}

		static Delegate? cb_checkForFileChangeFast_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCheckForFileChangeFast_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_checkForFileChangeFast_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_checkForFileChangeFast_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_CheckForFileChangeFast_Ljava_lang_String_Ljava_lang_String_);
			return cb_checkForFileChangeFast_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Works in the callback direction: Java passes the path and previous-version strings, the
		/// managed override makes the decision, and the bool goes back to Java as a JNI boolean.
		/// </summary>
		static bool n_CheckForFileChangeFast_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_previousFileVersion)
		{
			global::Keepass2android.Javafilestorage.SftpStorage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.SftpStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer)!;
			string? previousFileVersion = JNIEnv.GetString (native_previousFileVersion, JniHandleOwnership.DoNotTransfer)!;
			return __this.CheckForFileChangeFast (path, previousFileVersion);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/method[@name='checkForFileChangeFast' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("checkForFileChangeFast", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetCheckForFileChangeFast_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe bool CheckForFileChangeFast (string? path, string? previousFileVersion)
		{
			// The trailing Z marks a boolean return, which is why the call below is
			// InvokeVirtualBooleanMethod. Using the object variant would not match the return type
			// of the method id.
			const string __id = "checkForFileChangeFast.(Ljava/lang/String;Ljava/lang/String;)Z";

			IntPtr native_path = JNIEnv.NewString (path);
			IntPtr native_previousFileVersion = JNIEnv.NewString (previousFileVersion);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue (native_previousFileVersion);
				// The Java result comes back unchanged; this wrapper does not compare the version
				// strings or parse them in any way.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
				JNIEnv.DeleteLocalRef (native_previousFileVersion);
			}
		}

		static Delegate? cb_createFilePath_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCreateFilePath_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_createFilePath_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_createFilePath_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateFilePath_Ljava_lang_String_Ljava_lang_String_);
			return cb_createFilePath_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both strings are borrowed from the Java caller, so only the returned string is a new
		/// local reference handed back to Java.
		/// </summary>
		static IntPtr n_CreateFilePath_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parentUri, IntPtr native_newFileName)
		{
			global::Keepass2android.Javafilestorage.SftpStorage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.SftpStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? parentUri = JNIEnv.GetString (native_parentUri, JniHandleOwnership.DoNotTransfer)!;
			string? newFileName = JNIEnv.GetString (native_newFileName, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CreateFilePath (parentUri, newFileName));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/method[@name='createFilePath' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("createFilePath", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetCreateFilePath_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe string? CreateFilePath (string? parentUri, string? newFileName)
		{
			// Two String parameters and a String return. parentUri goes in the first slot and
			// newFileName in the second, and the string that comes back is passed on exactly as
			// Java produced it.
			const string __id = "createFilePath.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";

			// Both temporary Java strings are released in finally, whether the Java method returns
			// a value or throws.
			IntPtr native_parentUri = JNIEnv.NewString (parentUri);
			IntPtr native_newFileName = JNIEnv.NewString (newFileName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_parentUri);
				__args [1] = new JniArgumentValue (native_newFileName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_parentUri);
				JNIEnv.DeleteLocalRef (native_newFileName);
			}
		}

		static Delegate? cb_createFolder_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCreateFolder_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_createFolder_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_createFolder_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateFolder_Ljava_lang_String_Ljava_lang_String_);
			return cb_createFolder_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Hands the managed override the parent path and new folder name from Java. Whatever
		/// string the override returns is sent back to Java as a new local reference.
		/// </summary>
		static IntPtr n_CreateFolder_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parentPath, IntPtr native_newDirName)
		{
			global::Keepass2android.Javafilestorage.SftpStorage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.SftpStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? parentPath = JNIEnv.GetString (native_parentPath, JniHandleOwnership.DoNotTransfer)!;
			string? newDirName = JNIEnv.GetString (native_newDirName, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CreateFolder (parentPath, newDirName));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/method[@name='createFolder' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("createFolder", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetCreateFolder_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe string? CreateFolder (string? parentPath, string? newDirName)
		{
			// Same shape as CreateFilePath, parent first and name second, but it is a separate
			// Java method with its own id. The two cached ids never collide because the method
			// names differ.
			const string __id = "createFolder.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";

			IntPtr native_parentPath = JNIEnv.NewString (parentPath);
			IntPtr native_newDirName = JNIEnv.NewString (newDirName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_parentPath);
				__args [1] = new JniArgumentValue (native_newDirName);
				// The string Java returns is converted and its local reference freed in the line
				// below. The argument references are deleted in finally.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_parentPath);
				JNIEnv.DeleteLocalRef (native_newDirName);
			}
		}

		static Delegate? cb_createKeyPair;
#pragma warning disable 0169
		static Delegate GetCreateKeyPairHandler ()
		{
			if (cb_createKeyPair == null)
				cb_createKeyPair = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateKeyPair);
			return cb_createKeyPair;
		}

		/// <summary>
		/// With no arguments to unpack, this entry only finds the wrapper, calls the override, and
		/// turns its string result into a Java string.
		/// </summary>
		static IntPtr n_CreateKeyPair (IntPtr jnienv, IntPtr native__this)
		{
			global::Keepass2android.Javafilestorage.SftpStorage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.SftpStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CreateKeyPair ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/method[@name='createKeyPair' and count(parameter)=0]"
		[Register ("createKeyPair", "()Ljava/lang/String;", "GetCreateKeyPairHandler")]
		public virtual unsafe string? CreateKeyPair ()
		{
			// The signature takes no arguments and returns a String. Since there is nothing to
			// pass, null is given in place of an argument array.
			const string __id = "createKeyPair.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The string result is copied out and its local reference released. A null from Java
			// comes back as null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_delete_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDelete_Ljava_lang_String_Handler ()
		{
			if (cb_delete_Ljava_lang_String_ == null)
				cb_delete_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Delete_Ljava_lang_String_);
			return cb_delete_Ljava_lang_String_;
		}

		/// <summary>
		/// A void callback returns nothing to Java; it only unwraps the path and runs the managed
		/// Delete.
		/// </summary>
		static void n_Delete_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::Keepass2android.Javafilestorage.SftpStorage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.SftpStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer)!;
			__this.Delete (path);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/method[@name='delete' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("delete", "(Ljava/lang/String;)V", "GetDelete_Ljava_lang_String_Handler")]
		public override unsafe void Delete (string? path)
		{
			const string __id = "delete.(Ljava/lang/String;)V";

			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				// A void call gives nothing to check, so a failed delete can only show up as an
				// exception thrown from the Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		static Delegate? cb_deleteCustomKey_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDeleteCustomKey_Ljava_lang_String_Handler ()
		{
			if (cb_deleteCustomKey_Ljava_lang_String_ == null)
				cb_deleteCustomKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_DeleteCustomKey_Ljava_lang_String_);
			return cb_deleteCustomKey_Ljava_lang_String_;
		}

		/// <summary>
		/// The bool returned by the managed override goes straight back to Java as a JNI boolean,
		/// with no conversion.
		/// </summary>
		static bool n_DeleteCustomKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyName)
		{
			global::Keepass2android.Javafilestorage.SftpStorage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.SftpStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? keyName = JNIEnv.GetString (native_keyName, JniHandleOwnership.DoNotTransfer)!;
			return __this.DeleteCustomKey (keyName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/method[@name='deleteCustomKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("deleteCustomKey", "(Ljava/lang/String;)Z", "GetDeleteCustomKey_Ljava_lang_String_Handler")]
		public virtual unsafe bool DeleteCustomKey (string? keyName)
		{
			const string __id = "deleteCustomKey.(Ljava/lang/String;)Z";

			IntPtr native_keyName = JNIEnv.NewString (keyName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_keyName);
				// The boolean from Java is returned unchanged. Its meaning comes only from the
				// Java method, since this wrapper adds no logic of its own.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_keyName);
			}
		}

		static Delegate? cb_getCurrentFileVersionFast_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetCurrentFileVersionFast_Ljava_lang_String_Handler ()
		{
			if (cb_getCurrentFileVersionFast_Ljava_lang_String_ == null)
				cb_getCurrentFileVersionFast_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCurrentFileVersionFast_Ljava_lang_String_);
			return cb_getCurrentFileVersionFast_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the path from Java into a managed string, calls the override, and returns its
		/// version string to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetCurrentFileVersionFast_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::Keepass2android.Javafilestorage.SftpStorage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.SftpStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetCurrentFileVersionFast (path));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/method[@name='getCurrentFileVersionFast' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getCurrentFileVersionFast", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetCurrentFileVersionFast_Ljava_lang_String_Handler")]
		public override unsafe string? GetCurrentFileVersionFast (string? path)
		{
			// One String in, one String out. The version text is opaque here: it is never parsed
			// or compared on the managed side.
			const string __id = "getCurrentFileVersionFast.(Ljava/lang/String;)Ljava/lang/String;";

			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		static Delegate? cb_getCustomKeyNames;
#pragma warning disable 0169
		static Delegate GetGetCustomKeyNamesHandler ()
		{
			if (cb_getCustomKeyNames == null)
				cb_getCustomKeyNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomKeyNames);
			return cb_getCustomKeyNames;
		}

		static IntPtr n_GetCustomKeyNames (IntPtr jnienv, IntPtr native__this)
		{
			global::Keepass2android.Javafilestorage.SftpStorage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.SftpStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string array from the override is copied into a new Java String array
			// local reference, which is then handed to Java.
			return JNIEnv.NewArray (__this.GetCustomKeyNames ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/method[@name='getCustomKeyNames' and count(parameter)=0]"
		[Register ("getCustomKeyNames", "()[Ljava/lang/String;", "GetGetCustomKeyNamesHandler")]
		public virtual unsafe string?[]? GetCustomKeyNames ()
		{
			const string __id = "getCustomKeyNames.()[Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray copies the Java String[] into a new managed array with element type string,
			// and TransferLocalRef frees the Java reference. Later changes on one side therefore
			// do not affect the other.
			return (string?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static Delegate? cb_getDisplayName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDisplayName_Ljava_lang_String_Handler ()
		{
			if (cb_getDisplayName_Ljava_lang_String_ == null)
				cb_getDisplayName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDisplayName_Ljava_lang_String_);
			return cb_getDisplayName_Ljava_lang_String_;
		}

		/// <summary>
		/// Hands the path to the managed override and returns its display string to Java.
		/// </summary>
		static IntPtr n_GetDisplayName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::Keepass2android.Javafilestorage.SftpStorage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.SftpStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetDisplayName (path));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/method[@name='getDisplayName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getDisplayName", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetDisplayName_Ljava_lang_String_Handler")]
		public override unsafe string? GetDisplayName (string? path)
		{
			// The display name comes entirely from the Java method; nothing here trims or
			// reformats it.
			const string __id = "getDisplayName.(Ljava/lang/String;)Ljava/lang/String;";

			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		static Delegate? cb_getFileEntry_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetFileEntry_Ljava_lang_String_Handler ()
		{
			if (cb_getFileEntry_Ljava_lang_String_ == null)
				cb_getFileEntry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFileEntry_Ljava_lang_String_);
			return cb_getFileEntry_Ljava_lang_String_;
		}

		/// <summary>
		/// The managed FileEntry from the override is returned to Java as a new local reference to
		/// the Java object behind it.
		/// </summary>
		static IntPtr n_GetFileEntry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filename)
		{
			global::Keepass2android.Javafilestorage.SftpStorage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.SftpStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetFileEntry (filename));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/method[@name='getFileEntry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getFileEntry", "(Ljava/lang/String;)Lkeepass2android/javafilestorage/JavaFileStorage$FileEntry;", "GetGetFileEntry_Ljava_lang_String_Handler")]
		public override unsafe global::Keepass2android.Javafilestorage.IJavaFileStorage.FileEntry? GetFileEntry (string? filename)
		{
			// The return type is the nested Java type JavaFileStorage$FileEntry; the $ marks it as
			// nested in the JNI name.
			const string __id = "getFileEntry.(Ljava/lang/String;)Lkeepass2android/javafilestorage/JavaFileStorage$FileEntry;";

			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filename);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject finds or creates the managed wrapper for the returned Java FileEntry.
				// With TransferLocalRef it takes over the local reference, so nothing is left to
				// delete.
				return global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.FileEntry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

		static Delegate? cb_getFilename_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetFilename_Ljava_lang_String_Handler ()
		{
			if (cb_getFilename_Ljava_lang_String_ == null)
				cb_getFilename_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFilename_Ljava_lang_String_);
			return cb_getFilename_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the path, calls the override and returns its file name to Java.
		/// </summary>
		static IntPtr n_GetFilename_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::Keepass2android.Javafilestorage.SftpStorage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.SftpStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetFilename (path));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/method[@name='getFilename' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getFilename", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetFilename_Ljava_lang_String_Handler")]
		public override unsafe string? GetFilename (string? path)
		{
			const string __id = "getFilename.(Ljava/lang/String;)Ljava/lang/String;";

			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The file name is copied from the Java result; how it is cut from the path is
				// decided only by the Java method.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		static Delegate? cb_getValidatedCustomKeyContent_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetValidatedCustomKeyContent_Ljava_lang_String_Handler ()
		{
			if (cb_getValidatedCustomKeyContent_Ljava_lang_String_ == null)
				cb_getValidatedCustomKeyContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetValidatedCustomKeyContent_Ljava_lang_String_);
			return cb_getValidatedCustomKeyContent_Ljava_lang_String_;
		}

		/// <summary>
		/// Passes the key text from Java to the managed override and returns the override's string.
		/// </summary>
		static IntPtr n_GetValidatedCustomKeyContent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyContent)
		{
			global::Keepass2android.Javafilestorage.SftpStorage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.SftpStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? keyContent = JNIEnv.GetString (native_keyContent, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetValidatedCustomKeyContent (keyContent));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/method[@name='getValidatedCustomKeyContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getValidatedCustomKeyContent", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetValidatedCustomKeyContent_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetValidatedCustomKeyContent (string? keyContent)
		{
			// The key content is sent to Java as a string and the result is returned exactly as
			// Java gives it, including null.
			const string __id = "getValidatedCustomKeyContent.(Ljava/lang/String;)Ljava/lang/String;";

			IntPtr native_keyContent = JNIEnv.NewString (keyContent);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_keyContent);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The temporary Java copy of keyContent is deleted in finally, so no local
				// reference to the key text outlives this call.
				JNIEnv.DeleteLocalRef (native_keyContent);
			}
		}

		static Delegate? cb_listFiles_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetListFiles_Ljava_lang_String_Handler ()
		{
			if (cb_listFiles_Ljava_lang_String_ == null)
				cb_listFiles_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ListFiles_Ljava_lang_String_);
			return cb_listFiles_Ljava_lang_String_;
		}

		static IntPtr n_ListFiles_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parentPath)
		{
			global::Keepass2android.Javafilestorage.SftpStorage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.SftpStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? parentPath = JNIEnv.GetString (native_parentPath, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed list returned by the override into a Java List
			// reference that Java can read.
			return JavaList<global::Keepass2android.Javafilestorage.IJavaFileStorage.FileEntry>.ToLocalJniHandle (__this.ListFiles (parentPath));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/method[@name='listFiles' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("listFiles", "(Ljava/lang/String;)Ljava/util/List;", "GetListFiles_Ljava_lang_String_Handler")]
		public override unsafe global::System.Collections.Generic.IList<global::Keepass2android.Javafilestorage.IJavaFileStorage.FileEntry>? ListFiles (string? parentPath)
		{
			// The Java return type is a raw java/util/List, so the element type FileEntry is
			// applied only on the managed side when the list is wrapped.
			const string __id = "listFiles.(Ljava/lang/String;)Ljava/util/List;";

			IntPtr native_parentPath = JNIEnv.NewString (parentPath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parentPath);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// FromJniHandle wraps the returned Java List as a JavaList of FileEntry and takes
				// over the local reference.
				return global::Android.Runtime.JavaList<global::Keepass2android.Javafilestorage.IJavaFileStorage.FileEntry>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_parentPath);
			}
		}

		static Delegate? cb_onActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_Handler ()
		{
			if (cb_onActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_ == null)
				cb_onActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIL_V) n_OnActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_);
			return cb_onActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_;
		}

		/// <summary>
		/// The setup activity arrives as a Java object and is wrapped as IFileStorageSetupActivity,
		/// the Intent is wrapped as Intent, and requestCode and resultCode pass through as ints.
		/// </summary>
		static void n_OnActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, int requestCode, int resultCode, IntPtr native_data)
		{
			global::Keepass2android.Javafilestorage.SftpStorage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.SftpStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? activity = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Intent? data = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_data, JniHandleOwnership.DoNotTransfer)!;
			__this.OnActivityResult (activity, requestCode, resultCode, data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/method[@name='onActivityResult' and count(parameter)=4 and parameter[1][@type='keepass2android.javafilestorage.JavaFileStorage.FileStorageSetupActivity'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='android.content.Intent']]"
		[Register ("onActivityResult", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;IILandroid/content/Intent;)V", "GetOnActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_Handler")]
		public override unsafe void OnActivityResult (global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? activity, int requestCode, int resultCode, global::Android.Content.Intent? data)
		{
			const string __id = "onActivityResult.(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;IILandroid/content/Intent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Interface arguments are cast to Java.Lang.Object to get their handle, so a
				// non-null activity must be a Java-backed object; any other implementation throws
				// InvalidCastException before the call. A null activity is sent as Java null.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (requestCode);
				__args [2] = new JniArgumentValue (resultCode);
				__args [3] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both activity and data are kept alive until the Java call returns, because only
				// their raw handles were passed.
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (data);
			}
		}

		static Delegate? cb_onCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_ == null)
				cb_onCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_);
			return cb_onCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Wraps the activity and the saved-state Bundle borrowed from Java, then runs the managed
		/// OnCreate.
		/// </summary>
		static void n_OnCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_savedInstanceState)
		{
			global::Keepass2android.Javafilestorage.SftpStorage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.SftpStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? activity = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCreate (activity, savedInstanceState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/method[@name='onCreate' and count(parameter)=2 and parameter[1][@type='keepass2android.javafilestorage.JavaFileStorage.FileStorageSetupActivity'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("onCreate", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;Landroid/os/Bundle;)V", "GetOnCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_Handler")]
		public override unsafe void OnCreate (global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? activity, global::Android.OS.Bundle? savedInstanceState)
		{
			const string __id = "onCreate.(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;Landroid/os/Bundle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// A null bundle, as on a first creation, is passed as Java null rather than as an
				// empty Bundle.
				__args [1] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (savedInstanceState);
			}
		}

		static Delegate? cb_onResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_;
#pragma warning disable 0169
		static Delegate GetOnResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Handler ()
		{
			if (cb_onResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ == null)
				cb_onResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_);
			return cb_onResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_;
		}

		/// <summary>
		/// The single setup-activity argument is wrapped without taking ownership and handed to the
		/// managed OnResume.
		/// </summary>
		static void n_OnResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_setupAct)
		{
			global::Keepass2android.Javafilestorage.SftpStorage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.SftpStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? setupAct = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity> (native_setupAct, JniHandleOwnership.DoNotTransfer)!;
			__this.OnResume (setupAct);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/method[@name='onResume' and count(parameter)=1 and parameter[1][@type='keepass2android.javafilestorage.JavaFileStorage.FileStorageSetupActivity']]"
		[Register ("onResume", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;)V", "GetOnResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Handler")]
		public override unsafe void OnResume (global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? setupAct)
		{
			const string __id = "onResume.(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// setupAct goes through the same Java.Lang.Object cast as the other activity
				// arguments, so it must be Java-backed or null.
				__args [0] = new JniArgumentValue ((setupAct == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setupAct).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (setupAct);
			}
		}

		static Delegate? cb_onStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_;
#pragma warning disable 0169
		static Delegate GetOnStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Handler ()
		{
			if (cb_onStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ == null)
				cb_onStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_);
			return cb_onStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_;
		}

		/// <summary>
		/// Wraps the activity from Java and calls the managed OnStart; nothing is returned.
		/// </summary>
		static void n_OnStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			global::Keepass2android.Javafilestorage.SftpStorage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.SftpStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? activity = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStart (activity);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/method[@name='onStart' and count(parameter)=1 and parameter[1][@type='keepass2android.javafilestorage.JavaFileStorage.FileStorageSetupActivity']]"
		[Register ("onStart", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;)V", "GetOnStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Handler")]
		public override unsafe void OnStart (global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? activity)
		{
			const string __id = "onStart.(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// A void call with one object argument, which is kept alive in finally while Java
				// uses its handle.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (activity);
			}
		}

		static Delegate? cb_openFileForRead_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOpenFileForRead_Ljava_lang_String_Handler ()
		{
			if (cb_openFileForRead_Ljava_lang_String_ == null)
				cb_openFileForRead_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OpenFileForRead_Ljava_lang_String_);
			return cb_openFileForRead_Ljava_lang_String_;
		}

		static IntPtr n_OpenFileForRead_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::Keepass2android.Javafilestorage.SftpStorage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.SftpStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer)!;
			// InputStreamAdapter presents the managed Stream returned by the override to Java as
			// an InputStream.
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.OpenFileForRead (path));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/method[@name='openFileForRead' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("openFileForRead", "(Ljava/lang/String;)Ljava/io/InputStream;", "GetOpenFileForRead_Ljava_lang_String_Handler")]
		public override unsafe global::System.IO.Stream? OpenFileForRead (string? path)
		{
			const string __id = "openFileForRead.(Ljava/lang/String;)Ljava/io/InputStream;";

			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// InputStreamInvoker wraps the returned Java InputStream as a .NET Stream and
				// takes over its local reference, so reads on the managed stream go to the Java
				// stream.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		static Delegate? cb_prepareFileUsage_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPrepareFileUsage_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_prepareFileUsage_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_prepareFileUsage_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PrepareFileUsage_Landroid_content_Context_Ljava_lang_String_);
			return cb_prepareFileUsage_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// This is the first prepareFileUsage overload, which takes a Context and a path; both are
		/// unwrapped before the managed method runs.
		/// </summary>
		static void n_PrepareFileUsage_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appContext, IntPtr native_path)
		{
			global::Keepass2android.Javafilestorage.SftpStorage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.SftpStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? appContext = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_appContext, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer)!;
			__this.PrepareFileUsage (appContext, path);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/method[@name='prepareFileUsage' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("prepareFileUsage", "(Landroid/content/Context;Ljava/lang/String;)V", "GetPrepareFileUsage_Landroid_content_Context_Ljava_lang_String_Handler")]
		public override unsafe void PrepareFileUsage (global::Android.Content.Context? appContext, string? path)
		{
			const string __id = "prepareFileUsage.(Landroid/content/Context;Ljava/lang/String;)V";

			// Only path needs a new local reference. appContext is already a Java object, so its
			// handle is passed directly and it is kept alive instead of being deleted.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((appContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appContext).Handle);
				__args [1] = new JniArgumentValue (native_path);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
				global::System.GC.KeepAlive (appContext);
			}
		}

		static Delegate? cb_prepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ;
#pragma warning disable 0169
		static Delegate GetPrepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZHandler ()
		{
			if (cb_prepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ == null)
				cb_prepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIZ_V) n_PrepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ);
			return cb_prepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ;
		}

		/// <summary>
		/// Here the initiator activity, path, request code and success flag are unwrapped in
		/// signature order, and the four-argument managed overload is called.
		/// </summary>
		static void n_PrepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_path, int requestCode, bool alwaysReturnSuccess)
		{
			global::Keepass2android.Javafilestorage.SftpStorage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.SftpStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity? activity = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer)!;
			__this.PrepareFileUsage (activity, path, requestCode, alwaysReturnSuccess);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/method[@name='prepareFileUsage' and count(parameter)=4 and parameter[1][@type='keepass2android.javafilestorage.JavaFileStorage.FileStorageSetupInitiatorActivity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[Register ("prepareFileUsage", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupInitiatorActivity;Ljava/lang/String;IZ)V", "GetPrepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZHandler")]
		public override unsafe void PrepareFileUsage (global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity? activity, string? path, int requestCode, bool alwaysReturnSuccess)
		{
			const string __id = "prepareFileUsage.(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupInitiatorActivity;Ljava/lang/String;IZ)V";

			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_path);
				__args [2] = new JniArgumentValue (requestCode);
				// alwaysReturnSuccess goes in the last slot as a JNI boolean, after the int
				// requestCode, matching the IZ at the end of the signature.
				__args [3] = new JniArgumentValue (alwaysReturnSuccess);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
				global::System.GC.KeepAlive (activity);
			}
		}

		static Delegate? cb_requiresSetup_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRequiresSetup_Ljava_lang_String_Handler ()
		{
			if (cb_requiresSetup_Ljava_lang_String_ == null)
				cb_requiresSetup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RequiresSetup_Ljava_lang_String_);
			return cb_requiresSetup_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed override's answer for the path to Java as a JNI boolean.
		/// </summary>
		static bool n_RequiresSetup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::Keepass2android.Javafilestorage.SftpStorage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.SftpStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer)!;
			return __this.RequiresSetup (path);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/method[@name='requiresSetup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("requiresSetup", "(Ljava/lang/String;)Z", "GetRequiresSetup_Ljava_lang_String_Handler")]
		public override unsafe bool RequiresSetup (string? path)
		{
			const string __id = "requiresSetup.(Ljava/lang/String;)Z";

			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				// The boolean from Java is returned as is; this wrapper applies no default of its
				// own for any path.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		static Delegate? cb_resolveCsvValues_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetResolveCsvValues_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_resolveCsvValues_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_resolveCsvValues_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ResolveCsvValues_Ljava_lang_String_Ljava_lang_String_);
			return cb_resolveCsvValues_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Unpacks currentValues and spec from Java in that order and returns the override's
		/// combined string.
		/// </summary>
		static IntPtr n_ResolveCsvValues_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_currentValues, IntPtr native_spec)
		{
			global::Keepass2android.Javafilestorage.SftpStorage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.SftpStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? currentValues = JNIEnv.GetString (native_currentValues, JniHandleOwnership.DoNotTransfer)!;
			string? spec = JNIEnv.GetString (native_spec, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ResolveCsvValues (currentValues, spec));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/method[@name='resolveCsvValues' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("resolveCsvValues", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetResolveCsvValues_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string? ResolveCsvValues (string? currentValues, string? spec)
		{
			const string __id = "resolveCsvValues.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";

			IntPtr native_currentValues = JNIEnv.NewString (currentValues);
			IntPtr native_spec = JNIEnv.NewString (spec);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// currentValues goes in the first slot and spec in the second. Swapping them would
				// compile and still reach Java, but with each value in the other's place.
				__args [0] = new JniArgumentValue (native_currentValues);
				__args [1] = new JniArgumentValue (native_spec);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_currentValues);
				JNIEnv.DeleteLocalRef (native_spec);
			}
		}

		static Delegate? cb_sanitizeCustomKeyName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSanitizeCustomKeyName_Ljava_lang_String_Handler ()
		{
			if (cb_sanitizeCustomKeyName_Ljava_lang_String_ == null)
				cb_sanitizeCustomKeyName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SanitizeCustomKeyName_Ljava_lang_String_);
			return cb_sanitizeCustomKeyName_Ljava_lang_String_;
		}

		/// <summary>
		/// Passes a key name from Java to the managed override and returns the cleaned name it
		/// gives back.
		/// </summary>
		static IntPtr n_SanitizeCustomKeyName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyName)
		{
			global::Keepass2android.Javafilestorage.SftpStorage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.SftpStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? keyName = JNIEnv.GetString (native_keyName, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SanitizeCustomKeyName (keyName));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/method[@name='sanitizeCustomKeyName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("sanitizeCustomKeyName", "(Ljava/lang/String;)Ljava/lang/String;", "GetSanitizeCustomKeyName_Ljava_lang_String_Handler")]
		public virtual unsafe string? SanitizeCustomKeyName (string? keyName)
		{
			const string __id = "sanitizeCustomKeyName.(Ljava/lang/String;)Ljava/lang/String;";

			IntPtr native_keyName = JNIEnv.NewString (keyName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_keyName);
				// The sanitized name is returned exactly as Java produced it, so callers get
				// whatever rules the Java method applies.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_keyName);
			}
		}

		static Delegate? cb_savePrivateKeyContent_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSavePrivateKeyContent_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_savePrivateKeyContent_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_savePrivateKeyContent_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SavePrivateKeyContent_Ljava_lang_String_Ljava_lang_String_);
			return cb_savePrivateKeyContent_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Unpacks keyName and keyContent from Java and calls the managed SavePrivateKeyContent,
		/// which returns nothing.
		/// </summary>
		static void n_SavePrivateKeyContent_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyName, IntPtr native_keyContent)
		{
			global::Keepass2android.Javafilestorage.SftpStorage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.SftpStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? keyName = JNIEnv.GetString (native_keyName, JniHandleOwnership.DoNotTransfer)!;
			string? keyContent = JNIEnv.GetString (native_keyContent, JniHandleOwnership.DoNotTransfer)!;
			__this.SavePrivateKeyContent (keyName, keyContent);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/method[@name='savePrivateKeyContent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("savePrivateKeyContent", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSavePrivateKeyContent_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SavePrivateKeyContent (string? keyName, string? keyContent)
		{
			const string __id = "savePrivateKeyContent.(Ljava/lang/String;Ljava/lang/String;)V";

			IntPtr native_keyName = JNIEnv.NewString (keyName);
			IntPtr native_keyContent = JNIEnv.NewString (keyContent);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The order is keyName then keyContent, both Strings, so a swap would not be
				// caught at compile or lookup time.
				__args [0] = new JniArgumentValue (native_keyName);
				__args [1] = new JniArgumentValue (native_keyContent);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_keyName);
				JNIEnv.DeleteLocalRef (native_keyContent);
			}
		}

		static Delegate? cb_setJschLogging_ZLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetJschLogging_ZLjava_lang_String_Handler ()
		{
			if (cb_setJschLogging_ZLjava_lang_String_ == null)
				cb_setJschLogging_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_SetJschLogging_ZLjava_lang_String_);
			return cb_setJschLogging_ZLjava_lang_String_;
		}

		/// <summary>
		/// The enabled flag arrives as a plain JNI boolean and only the file name needs string
		/// conversion.
		/// </summary>
		static void n_SetJschLogging_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_logFilename)
		{
			global::Keepass2android.Javafilestorage.SftpStorage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.SftpStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? logFilename = JNIEnv.GetString (native_logFilename, JniHandleOwnership.DoNotTransfer)!;
			__this.SetJschLogging (enabled, logFilename);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/method[@name='setJschLogging' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String']]"
		[Register ("setJschLogging", "(ZLjava/lang/String;)V", "GetSetJschLogging_ZLjava_lang_String_Handler")]
		public virtual unsafe void SetJschLogging (bool enabled, string? logFilename)
		{
			const string __id = "setJschLogging.(ZLjava/lang/String;)V";

			IntPtr native_logFilename = JNIEnv.NewString (logFilename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// enabled goes before the file name as a JNI boolean, matching the ZL order in the
				// signature; a null logFilename is still sent.
				__args [0] = new JniArgumentValue (enabled);
				__args [1] = new JniArgumentValue (native_logFilename);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_logFilename);
			}
		}

		static Delegate? cb_splitStringToConnectionInfo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSplitStringToConnectionInfo_Ljava_lang_String_Handler ()
		{
			if (cb_splitStringToConnectionInfo_Ljava_lang_String_ == null)
				cb_splitStringToConnectionInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SplitStringToConnectionInfo_Ljava_lang_String_);
			return cb_splitStringToConnectionInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed override's ConnectionInfo to Java as a new local reference to its
		/// Java object.
		/// </summary>
		static IntPtr n_SplitStringToConnectionInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filename)
		{
			global::Keepass2android.Javafilestorage.SftpStorage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.SftpStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SplitStringToConnectionInfo (filename));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/method[@name='splitStringToConnectionInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("splitStringToConnectionInfo", "(Ljava/lang/String;)Lkeepass2android/javafilestorage/SftpStorage$ConnectionInfo;", "GetSplitStringToConnectionInfo_Ljava_lang_String_Handler")]
		public virtual unsafe global::Keepass2android.Javafilestorage.SftpStorage.ConnectionInfo? SplitStringToConnectionInfo (string? filename)
		{
			const string __id = "splitStringToConnectionInfo.(Ljava/lang/String;)Lkeepass2android/javafilestorage/SftpStorage$ConnectionInfo;";

			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filename);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The return type is the inner ConnectionInfo class, named with $ in the
				// signature. GetObject wraps the returned Java object as the managed
				// ConnectionInfo and takes over its local reference, so its fields can then be
				// read through the properties below.
				return global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.SftpStorage.ConnectionInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

		static Delegate? cb_startSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI;
#pragma warning disable 0169
		static Delegate GetStartSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZIHandler ()
		{
			if (cb_startSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI == null)
				cb_startSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZI_V) n_StartSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI);
			return cb_startSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI;
		}

		/// <summary>
		/// Wraps the initiator activity, then passes isForSave and requestCode through unchanged to
		/// the managed StartSelectFile.
		/// </summary>
		static void n_StartSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, bool isForSave, int requestCode)
		{
			global::Keepass2android.Javafilestorage.SftpStorage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.SftpStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity? activity = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
			__this.StartSelectFile (activity, isForSave, requestCode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/method[@name='startSelectFile' and count(parameter)=3 and parameter[1][@type='keepass2android.javafilestorage.JavaFileStorage.FileStorageSetupInitiatorActivity'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
		[Register ("startSelectFile", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupInitiatorActivity;ZI)V", "GetStartSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZIHandler")]
		public override unsafe void StartSelectFile (global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity? activity, bool isForSave, int requestCode)
		{
			const string __id = "startSelectFile.(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupInitiatorActivity;ZI)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// isForSave goes in slot 1 as a boolean and requestCode in slot 2 as an int, in
				// the ZI order of the signature.
				__args [1] = new JniArgumentValue (isForSave);
				__args [2] = new JniArgumentValue (requestCode);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (activity);
			}
		}

		static Delegate? cb_uploadFile_Ljava_lang_String_arrayBZ;
#pragma warning disable 0169
		static Delegate GetUploadFile_Ljava_lang_String_arrayBZHandler ()
		{
			if (cb_uploadFile_Ljava_lang_String_arrayBZ == null)
				cb_uploadFile_Ljava_lang_String_arrayBZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_UploadFile_Ljava_lang_String_arrayBZ);
			return cb_uploadFile_Ljava_lang_String_arrayBZ;
		}

		static void n_UploadFile_Ljava_lang_String_arrayBZ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_data, bool writeTransactional)
		{
			global::Keepass2android.Javafilestorage.SftpStorage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.SftpStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer)!;
			// The Java byte[] is copied into a managed array before the override runs, and copied
			// back afterwards, so any bytes the override changed reach the Java array the caller
			// passed.
			byte[]? data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.UploadFile (path, data, writeTransactional);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage']/method[@name='uploadFile' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='boolean']]"
		[Register ("uploadFile", "(Ljava/lang/String;[BZ)V", "GetUploadFile_Ljava_lang_String_arrayBZHandler")]
		public override unsafe void UploadFile (string? path, byte[]? data, bool writeTransactional)
		{
			const string __id = "uploadFile.(Ljava/lang/String;[BZ)V";

			IntPtr native_path = JNIEnv.NewString (path);
			// NewArray copies data into a new Java byte array. For example, a 3-byte array {1, 2,
			// 3} reaches Java as its own 3-byte copy, not as a view of the managed memory.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (writeTransactional);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
				// After the call, the Java array is copied back into data so any bytes Java
				// changed are visible to the caller. Both this copy and the delete run only when
				// data is non-null.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data reachable until both the Java call and the copy-back have finished.
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Ties the JNI class name to SftpStorage, and every method id above is looked up and
		/// cached through it. The name must match the Java class. As a static readonly field, it is
		/// set before any member that reads it can run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("keepass2android/javafilestorage/SftpStorage", typeof (SftpStorage));

		/// <summary>
		/// Managed view of the Java inner class SftpStorage$ConnectionInfo. Each property reads or
		/// writes the Java field directly on every access, with nothing cached on the managed side,
		/// so two reads can differ if Java changes the field in between.
		/// </summary>
		[global::Android.Runtime.Register ("keepass2android/javafilestorage/SftpStorage$ConnectionInfo", DoNotGenerateAcw=true)]
		public class ConnectionInfo : global::Java.Lang.Object {


			// Metadata.xml XPath field reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage.ConnectionInfo']/field[@name='configOpts']"
			[Register ("configOpts")]
			public global::System.Collections.IDictionary? ConfigOpts {
				// Wraps the Java Map stored in configOpts as a JavaDictionary and takes over the
				// local reference. The null-forgiving operator does not stop a null field from
				// coming back as null.
				get {
					const string __id = "configOpts.Ljava/util/Map;";
			
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JavaDictionary.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					const string __id = "configOpts.Ljava/util/Map;";
					// The managed dictionary is converted to a Java Map local reference and stored
					// in the field, and then the local reference is deleted. The field keeps its
					// own reference to the map.
					IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage.ConnectionInfo']/field[@name='connectTimeoutSec']"
			[Register ("connectTimeoutSec")]
			public int ConnectTimeoutSec {
				// Read and written as a plain JNI int field (signature I). No range check is made,
				// so values such as UnsetSftpConnectTimeout or any negative number pass through as
				// given.
				get {
					const string __id = "connectTimeoutSec.I";
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				}
				set {
					const string __id = "connectTimeoutSec.I";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage.ConnectionInfo']/field[@name='host']"
			[Register ("host")]
			public string? Host {
				get {
					const string __id = "host.Ljava/lang/String;";
			
					// Reads the host field as a Java string, copies it out and frees the local
					// reference.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "host.Ljava/lang/String;";
					// NewString makes a temporary local reference for the field write. The Java
					// field holds its own reference afterwards, so deleting the local one in
					// finally does not clear the field.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage.ConnectionInfo']/field[@name='keyName']"
			[Register ("keyName")]
			public string? KeyName {
				get {
					const string __id = "keyName.Ljava/lang/String;";
			
					// Reads keyName from the Java object on every access, with no managed copy
					// kept.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "keyName.Ljava/lang/String;";
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage.ConnectionInfo']/field[@name='keyPassphrase']"
			[Register ("keyPassphrase")]
			public string? KeyPassphrase {
				get {
					const string __id = "keyPassphrase.Ljava/lang/String;";
			
					// keyPassphrase is fetched and copied into a new managed string on each read;
					// setting it replaces the Java field's value.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "keyPassphrase.Ljava/lang/String;";
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage.ConnectionInfo']/field[@name='localPath']"
			[Register ("localPath")]
			public string? LocalPath {
				get {
					const string __id = "localPath.Ljava/lang/String;";
			
					// Like the other string fields, localPath is read fresh from Java on each
					// access; a Java null comes back as null.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "localPath.Ljava/lang/String;";
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage.ConnectionInfo']/field[@name='password']"
			[Register ("password")]
			public string? Password {
				get {
					const string __id = "password.Ljava/lang/String;";
			
					// The password field is copied into a managed string on every read, and each
					// write stores a new Java string in the field.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "password.Ljava/lang/String;";
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage.ConnectionInfo']/field[@name='port']"
			[Register ("port")]
			public int Port {
				// Port is a raw int. Nothing here limits it to 1–65535 or fills in DefaultSftpPort
				// when it is zero.
				get {
					const string __id = "port.I";
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				}
				set {
					const string __id = "port.I";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage.ConnectionInfo']/field[@name='username']"
			[Register ("username")]
			public string? Username {
				get {
					const string __id = "username.Ljava/lang/String;";
			
					// username is read straight from the Java field, and the setter stores a new
					// Java string the same way as for the other string fields.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "username.Ljava/lang/String;";
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Returns the JNI class handle for ConnectionInfo, held by this nested type's own
			/// _members and separate from SftpStorage's.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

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
			/// The runtime uses this to wrap a ConnectionInfo that Java already created, such as
			/// the one returned by SplitStringToConnectionInfo.
			/// </summary>
			protected ConnectionInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='keepass2android.javafilestorage']/class[@name='SftpStorage.ConnectionInfo']/constructor[@name='SftpStorage.ConnectionInfo' and count(parameter)=1 and parameter[1][@type='keepass2android.javafilestorage.SftpStorage']]"
			[Register (".ctor", "(Lkeepass2android/javafilestorage/SftpStorage;)V", "")]
			public unsafe ConnectionInfo (global::Keepass2android.Javafilestorage.SftpStorage __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Builds the constructor signature at run time from the enclosing type's JNI name;
				// for SftpStorage this gives (Lkeepass2android/javafilestorage/SftpStorage;)V. A
				// Java inner class constructor takes its outer instance as a hidden first
				// parameter, which is why the signature has that one argument.
				string __envp = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// __self is the outer SftpStorage whose handle becomes that hidden first
					// argument; a null outer is sent as Java null.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : __self.Handle);
					// The same create, bind, finish sequence as the SftpStorage constructor, keyed
					// by the signature built above.
					var __r = _members.InstanceMethods.StartCreateInstance (__envp, GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__envp, this, __args);
				} finally {
					// Keeps the outer SftpStorage wrapper alive until its handle has been used by
					// the Java constructor.
					global::System.GC.KeepAlive (__self);
				}
			}

			/// <summary>
			/// This nested type has its own peer-members table, bound to the $ConnectionInfo class
			/// name, and all the field ids above resolve through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("keepass2android/javafilestorage/SftpStorage$ConnectionInfo", typeof (global::Keepass2android.Javafilestorage.SftpStorage.ConnectionInfo));
		}
	}
}
