/*
 * Exposes the Java class com.jcraft.jsch.jbcrypt.BCrypt to .NET through JNI, with every call
 * routed through the shared _members lookup. Static wrappers (Checkpw, Gensalt, Hashpw) pack
 * strings and ints into stack-allocated JniArgumentValue arrays and call the Java static methods.
 * Instance wrappers (Crypt_raw, Hash, Pbkdf) copy managed arrays into fresh Java arrays, call the
 * Java virtual method, then copy the contents back, so writes made by Java show up in the caller's
 * arrays. The n_* callbacks handle the reverse direction, where Java calls one of these
 * overridable methods on a managed peer. The Get*Handler methods, named in the Register
 * attributes, create those callback delegates on first use and cache them.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Security;
using System;
using System.Runtime.CompilerServices;

namespace Com.Jcraft.Jsch.Jbcrypt;


// Metadata.xml XPath class reference: path="/api/package[@name='com.jcraft.jsch.jbcrypt']/class[@name='BCrypt']"
[global::Android.Runtime.Register("com/jcraft/jsch/jbcrypt/BCrypt", DoNotGenerateAcw=true)]
public class BCrypt : global::Java.Lang.Object {

	/// <summary>
	/// Gives the JNI handle of the bound Java class, the same handle ThresholdClass reports.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Supplies the shared per-class member cache that the base Java.Lang.Object uses for its
		// own JNI lookups.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Reports the Java class handle for com/jcraft/jsch/jbcrypt/BCrypt, read from _members.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		// Reports the managed type recorded in _members, which is BCrypt.
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java object that already exists; transfer states whether this wrapper takes over the
	/// given JNI reference.
	/// </summary>
	protected BCrypt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Per-class cache of the Java class and its method IDs, looked up by "name.signature" strings
	/// such as "hashpw.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;". Each string must
	/// match the Java signature exactly, or the lookup fails at call time.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/jcraft/jsch/jbcrypt/BCrypt", typeof (BCrypt));

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jcraft.jsch.jbcrypt']/class[@name='BCrypt']/constructor[@name='BCrypt' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe BCrypt () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle is already set when the object is being wrapped rather than newly created, so a
		// second Java instance must not be made.
		if (Handle != IntPtr.Zero)
			return;


		JniObjectReference o;
		// Passing the runtime type lets a managed subclass get a matching Java peer instead of a
		// plain BCrypt.
		o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
		// The handle is attached between the start and finish steps, and this wrapper takes
		// ownership of the local reference.
		SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.jcraft.jsch.jbcrypt']/class[@name='BCrypt']/method[@name='checkpw' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[Register ("checkpw", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
	public static unsafe bool Checkpw (string? plaintext, string? hashed)
	{
		// Each managed string becomes a JNI local reference, which the finally block releases.
		IntPtr native_plaintext = JNIEnv.NewString (plaintext);
		IntPtr native_hashed = JNIEnv.NewString (hashed);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_plaintext);
			__args [1] = new JniArgumentValue (native_hashed);
			// The Java boolean result is returned as is; the comparison itself happens entirely on
			// the Java side.
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("checkpw.(Ljava/lang/String;Ljava/lang/String;)Z", __args);
			return __rm;
		} finally {
			// Releasing the references in finally frees them even when the Java call throws, so
			// repeated calls do not use up the local reference table.
			JNIEnv.DeleteLocalRef (native_plaintext);
			JNIEnv.DeleteLocalRef (native_hashed);
		}
	}


#pragma warning disable 0169
	static Delegate GetCrypt_raw_arrayBarrayBIarrayIHandler ()
	{
		// The delegate is built on first request and then reused for every later Java call into
		// crypt_raw.
		if (cb_crypt_raw_arrayBarrayBIarrayI == null)
			cb_crypt_raw_arrayBarrayBIarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIL_L) n_Crypt_raw_arrayBarrayBIarrayI);
		return cb_crypt_raw_arrayBarrayBIarrayI;
	}

	/// <summary>
	/// Runs when Java calls crypt_raw on an object with a managed peer, and forwards the call to
	/// the managed virtual method.
	/// </summary>
	static IntPtr n_Crypt_raw_arrayBarrayBIarrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_password, IntPtr native_salt, int log_rounds, IntPtr native_cdata)
	{
		// DoNotTransfer leaves ownership of these references with the Java caller.
		var __this = global::Java.Lang.Object.GetObject<Com.Jcraft.Jsch.Jbcrypt.BCrypt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		byte[] password = (byte[]) JNIEnv.GetArray (native_password, JniHandleOwnership.DoNotTransfer, typeof (byte));
		byte[] salt = (byte[]) JNIEnv.GetArray (native_salt, JniHandleOwnership.DoNotTransfer, typeof (byte));
		int[] cdata = (int[]) JNIEnv.GetArray (native_cdata, JniHandleOwnership.DoNotTransfer, typeof (int));
		// The managed result is copied into a new Java array, which becomes the callback's return
		// value.
		var __ret = JNIEnv.NewArray (__this.Crypt_raw (password, salt, log_rounds, cdata));
		// Writes made by the managed override to its array copies are copied back, so the Java
		// caller sees in-place changes such as a filled cdata.
		if (password != null)
			JNIEnv.CopyArray (password, native_password);
		if (salt != null)
			JNIEnv.CopyArray (salt, native_salt);
		if (cdata != null)
			JNIEnv.CopyArray (cdata, native_cdata);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached callback delegate for crypt_raw; it stays null until
	/// GetCrypt_raw_arrayBarrayBIarrayIHandler first runs.
	/// </summary>
	static Delegate cb_crypt_raw_arrayBarrayBIarrayI;
#pragma warning disable 0169
	static Delegate GetHash_arrayBarrayBarrayBHandler ()
	{
		// Built once and reused, like the crypt_raw handler.
		if (cb_hash_arrayBarrayBarrayB == null)
			cb_hash_arrayBarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Hash_arrayBarrayBarrayB);
		return cb_hash_arrayBarrayBarrayB;
	}

	/// <summary>
	/// Java-to-managed entry point for hash. It has no return value, so results travel back only
	/// through the copied arrays.
	/// </summary>
	static void n_Hash_arrayBarrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_hpass, IntPtr native_hsalt, IntPtr native_output)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Jcraft.Jsch.Jbcrypt.BCrypt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		byte[] hpass = (byte[]) JNIEnv.GetArray (native_hpass, JniHandleOwnership.DoNotTransfer, typeof (byte));
		byte[] hsalt = (byte[]) JNIEnv.GetArray (native_hsalt, JniHandleOwnership.DoNotTransfer, typeof (byte));
		byte[] output = (byte[]) JNIEnv.GetArray (native_output, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.Hash (hpass, hsalt, output);
		// Copying all three arrays back lets writes to output, or to any other argument, reach the
		// Java arrays.
		if (hpass != null)
			JNIEnv.CopyArray (hpass, native_hpass);
		if (hsalt != null)
			JNIEnv.CopyArray (hsalt, native_hsalt);
		if (output != null)
			JNIEnv.CopyArray (output, native_output);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached callback delegate for hash.
	/// </summary>
	static Delegate cb_hash_arrayBarrayBarrayB;
	/// <summary>
	/// Cached callback delegate for pbkdf, filled by GetPbkdf_arrayBarrayBIarrayBHandler.
	/// </summary>
	static Delegate cb_pbkdf_arrayBarrayBIarrayB;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.jcraft.jsch.jbcrypt']/class[@name='BCrypt']/method[@name='crypt_raw' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int[]']]"
	[Register ("crypt_raw", "([B[BI[I)[B", "GetCrypt_raw_arrayBarrayBIarrayIHandler")]
	public virtual unsafe byte[] Crypt_raw (byte[]? password, byte[]? salt, int log_rounds, int[]? cdata)
	{
		// Each array is copied into a new Java array, so Java works on copies until the finally
		// block copies the contents back.
		IntPtr native_password = JNIEnv.NewArray (password);
		IntPtr native_salt = JNIEnv.NewArray (salt);
		IntPtr native_cdata = JNIEnv.NewArray (cdata);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_password);
			__args [1] = new JniArgumentValue (native_salt);
			__args [2] = new JniArgumentValue (log_rounds);
			__args [3] = new JniArgumentValue (native_cdata);
			// A virtual call, so a Java subclass override of crypt_raw runs if one exists.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("crypt_raw.([B[BI[I)[B", this, __args);
			// TransferLocalRef lets GetArray release the returned local reference after making the
			// managed byte[].
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
			// Null arguments have no Java array to copy or free. For non-null ones, the Java
			// contents overwrite the managed array, so the caller sees any in-place writes.
			if (password != null) {
				JNIEnv.CopyArray (native_password, password);
				JNIEnv.DeleteLocalRef (native_password);
			}
			if (salt != null) {
				JNIEnv.CopyArray (native_salt, salt);
				JNIEnv.DeleteLocalRef (native_salt);
			}
			if (cdata != null) {
				JNIEnv.CopyArray (native_cdata, cdata);
				JNIEnv.DeleteLocalRef (native_cdata);
			}
			// Keeps the managed arrays reachable until the copy-back has finished.
			GC.KeepAlive (password);
			GC.KeepAlive (salt);
			GC.KeepAlive (cdata);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.jcraft.jsch.jbcrypt']/class[@name='BCrypt']/method[@name='gensalt' and count(parameter)=0]"
	[Register ("gensalt", "()Ljava/lang/String;", "")]
	public static unsafe string? Gensalt ()
	{
		const string __id = "gensalt.()Ljava/lang/String;";
		// No arguments are passed, so the Java side picks its own defaults for the salt.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		// Converts the Java string to a managed string and releases the returned local reference.
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.jcraft.jsch.jbcrypt']/class[@name='BCrypt']/method[@name='gensalt' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("gensalt", "(I)Ljava/lang/String;", "")]
	public static unsafe string? Gensalt (int log_rounds)
	{
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// log_rounds is passed to Java unchanged; any range check on it happens in Java.
		__args [0] = new JniArgumentValue (log_rounds);
		var __rm = _members.StaticMethods.InvokeObjectMethod ("gensalt.(I)Ljava/lang/String;", __args);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.jcraft.jsch.jbcrypt']/class[@name='BCrypt']/method[@name='gensalt' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.security.SecureRandom']]"
	[Register ("gensalt", "(ILjava/security/SecureRandom;)Ljava/lang/String;", "")]
	public static unsafe string? Gensalt (int log_rounds, global::Java.Security.SecureRandom? random)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (log_rounds);
			// A null random becomes a null Java reference, and the Java method decides how to
			// handle it.
			__args [1] = new JniArgumentValue ((random == null) ? IntPtr.Zero : ((global::Java.Lang.Object) random).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("gensalt.(ILjava/security/SecureRandom;)Ljava/lang/String;", __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the random wrapper alive so its handle stays valid for the whole Java call.
			GC.KeepAlive (random);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.jcraft.jsch.jbcrypt']/class[@name='BCrypt']/method[@name='hash' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
	[Register ("hash", "([B[B[B)V", "GetHash_arrayBarrayBarrayBHandler")]
	public virtual unsafe void Hash (byte[]? hpass, byte[]? hsalt, byte[]? output)
	{
		// The output array is copied into Java too, so the Java side receives a buffer of the
		// caller's length to write into.
		IntPtr native_hpass = JNIEnv.NewArray (hpass);
		IntPtr native_hsalt = JNIEnv.NewArray (hsalt);
		IntPtr native_output = JNIEnv.NewArray (output);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_hpass);
			__args [1] = new JniArgumentValue (native_hsalt);
			__args [2] = new JniArgumentValue (native_output);
			// A void virtual call, so results reach the caller only through the array copy-back
			// below.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("hash.([B[B[B)V", this, __args);
		} finally {
			if (hpass != null) {
				JNIEnv.CopyArray (native_hpass, hpass);
				JNIEnv.DeleteLocalRef (native_hpass);
			}
			if (hsalt != null) {
				JNIEnv.CopyArray (native_hsalt, hsalt);
				JNIEnv.DeleteLocalRef (native_hsalt);
			}
			if (output != null) {
				// Copying back output is how the hash result reaches the caller's buffer, and the
				// same copy-back is applied to hpass and hsalt.
				JNIEnv.CopyArray (native_output, output);
				JNIEnv.DeleteLocalRef (native_output);
			}
			GC.KeepAlive (hpass);
			GC.KeepAlive (hsalt);
			GC.KeepAlive (output);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.jcraft.jsch.jbcrypt']/class[@name='BCrypt']/method[@name='hashpw' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[Register ("hashpw", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
	public static unsafe string? Hashpw (string? password, string? salt)
	{
		// Both strings become local references, which are released in the finally block whether or
		// not hashpw throws.
		IntPtr native_password = JNIEnv.NewString (password);
		IntPtr native_salt = JNIEnv.NewString (salt);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_password);
			__args [1] = new JniArgumentValue (native_salt);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("hashpw.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
			// The hashed string comes back as a local reference, which GetString consumes.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_password);
			JNIEnv.DeleteLocalRef (native_salt);
		}
	}

#pragma warning disable 0169
	static Delegate GetPbkdf_arrayBarrayBIarrayBHandler ()
	{
		// Lazily creates and caches the pbkdf callback delegate.
		if (cb_pbkdf_arrayBarrayBIarrayB == null)
			cb_pbkdf_arrayBarrayBIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIL_V) n_Pbkdf_arrayBarrayBIarrayB);
		return cb_pbkdf_arrayBarrayBIarrayB;
	}

	/// <summary>
	/// Java-to-managed entry point for pbkdf. rounds arrives as a plain int, while the arrays are
	/// copied into managed form.
	/// </summary>
	static void n_Pbkdf_arrayBarrayBIarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_password, IntPtr native_salt, int rounds, IntPtr native_output)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Jcraft.Jsch.Jbcrypt.BCrypt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		byte[] password = (byte[]) JNIEnv.GetArray (native_password, JniHandleOwnership.DoNotTransfer, typeof (byte));
		byte[] salt = (byte[]) JNIEnv.GetArray (native_salt, JniHandleOwnership.DoNotTransfer, typeof (byte));
		byte[] output = (byte[]) JNIEnv.GetArray (native_output, JniHandleOwnership.DoNotTransfer, typeof (byte));
		// The managed virtual is called, so a managed override of Pbkdf receives the call.
		__this.Pbkdf (password, salt, rounds, output);
		// Copy-back keeps the Java arrays in step with any writes the managed override made.
		if (password != null)
			JNIEnv.CopyArray (password, native_password);
		if (salt != null)
			JNIEnv.CopyArray (salt, native_salt);
		if (output != null)
			JNIEnv.CopyArray (output, native_output);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.jcraft.jsch.jbcrypt']/class[@name='BCrypt']/method[@name='pbkdf' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='byte[]']]"
	[Register ("pbkdf", "([B[BI[B)V", "GetPbkdf_arrayBarrayBIarrayBHandler")]
	public virtual unsafe void Pbkdf (byte[]? password, byte[]? salt, int rounds, byte[]? output)
	{
		// Same pattern as Hash, with the extra rounds count passed by value.
		IntPtr native_password = JNIEnv.NewArray (password);
		IntPtr native_salt = JNIEnv.NewArray (salt);
		IntPtr native_output = JNIEnv.NewArray (output);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_password);
			__args [1] = new JniArgumentValue (native_salt);
			__args [2] = new JniArgumentValue (rounds);
			__args [3] = new JniArgumentValue (native_output);
			// Any derived bytes are written by Java into its copy of output, not into the managed
			// array directly.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("pbkdf.([B[BI[B)V", this, __args);
		} finally {
			// Contents are copied back before each reference is freed, because the copy needs the
			// Java array to still exist.
			if (password != null) {
				JNIEnv.CopyArray (native_password, password);
				JNIEnv.DeleteLocalRef (native_password);
			}
			if (salt != null) {
				JNIEnv.CopyArray (native_salt, salt);
				JNIEnv.DeleteLocalRef (native_salt);
			}
			if (output != null) {
				JNIEnv.CopyArray (native_output, output);
				JNIEnv.DeleteLocalRef (native_output);
			}
			// Keeps the arrays alive until their contents have been restored.
			GC.KeepAlive (password);
			GC.KeepAlive (salt);
			GC.KeepAlive (output);
		}
	}
}
