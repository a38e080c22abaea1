/*
 * Wraps a Java object that holds a byte array together with a flag saying whether protection is
 * enabled. Every managed call is forwarded to the Java object through the shared _members table.
 * Each n_ method is the reverse path: Java calls it so that a managed subclass's override runs.
 * Each Get…Handler method builds that callback once and caches it in a static field. Data crosses
 * the boundary by copying in both directions, so managed and Java arrays are never shared.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Keepassdroid.Database.Security {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.keepassdroid.database.security']/class[@name='ProtectedBinary']"
	[global::Android.Runtime.Register ("com/keepassdroid/database/security/ProtectedBinary", DoNotGenerateAcw=true)]
	public class ProtectedBinary : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keepassdroid.database.security']/class[@name='ProtectedBinary']/field[@name='EMPTY']"
		[Register ("EMPTY")]
		public static global::Com.Keepassdroid.Database.Security.ProtectedBinary Empty {
			get {
				// Reads the Java static field on every access rather than caching it.
				// TransferLocalRef hands the returned local reference to the wrapper so it gets
				// released, and the ! assumes the field is never null.
				return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.Security.ProtectedBinary> (_members.StaticFields.GetObjectValue ("EMPTY.Lcom/keepassdroid/database/security/ProtectedBinary;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal static new IntPtr class_ref {
			get {
				// Returns the JNI class handle held in the shared _members table, so it is
				// resolved once per type rather than on each call.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This and the next two overrides all return values from _members. They tell the base
		/// class which Java class and managed type this wrapper level represents, so virtual calls
		/// resolve against ProtectedBinary.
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
		/// Used to wrap a Java reference that already exists; transfer decides whether this wrapper
		/// takes over and later releases that reference.
		/// </summary>
		protected ProtectedBinary (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.keepassdroid.database.security']/class[@name='ProtectedBinary']/constructor[@name='ProtectedBinary' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ProtectedBinary () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, it returns without creating a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;
			// Passing GetType() instead of a fixed type lets a derived managed class get its own
			// Java counterpart rather than a plain ProtectedBinary.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is bound to this wrapper before FinishCreateInstance runs the Java
			// constructor, so callbacks made during construction find this managed object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.keepassdroid.database.security']/class[@name='ProtectedBinary']/constructor[@name='ProtectedBinary' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='byte[]']]"
		[Register (".ctor", "(Z[B)V", "")]
		public unsafe ProtectedBinary (bool enableProtection, byte[] data) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the parameterless constructor: an attached peer means no new Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;
			// Copies the managed bytes into a new Java array; the Java constructor receives that
			// copy, not the managed array itself.
			IntPtr native_data = JNIEnv.NewArray (data);

			try {
				// The argument order must match the (Z[B)V signature: the flag first, then the
				// array.
				var __p = stackalloc JniArgumentValue [2];
				__p [0] = new JniArgumentValue (enableProtection);
				__p [1] = new JniArgumentValue (native_data);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Z[B)V", GetType (), __p);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Z[B)V", this, __p);
			} finally {
				// The Java array is copied back into data, so any change the Java constructor made
				// shows up in the caller's array. The copy-back and the release of the local
				// reference run only for non-null data.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data reachable until the copy-back above has finished.
				GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Caches the callback delegate so it is built once and stays referenced for as long as
		/// Java may call it.
		/// </summary>
		static Delegate? cb_isProtected;
#pragma warning disable 0169
		static Delegate GetIsProtectedHandler ()
		{
			if (cb_isProtected is null)
				cb_isProtected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsProtected);
			return cb_isProtected;
		}

		static bool n_IsProtected (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI call frame and must
			// not be released by the wrapper.
			global::Com.Keepassdroid.Database.Security.ProtectedBinary __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.Security.ProtectedBinary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsProtected;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database.security']/class[@name='ProtectedBinary']/method[@name='isProtected' and count(parameter)=0 and return-type='boolean']"
		public virtual unsafe bool IsProtected {
			[Register ("isProtected", "()Z", "GetIsProtectedHandler")]
			get {
				const string __id = "isProtected.()Z";
				// A virtual call, so a Java subclass's override of isProtected is the one that
				// runs.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate? cb_equals_Lcom_keepassdroid_database_security_ProtectedBinary_;
#pragma warning disable 0169
		static Delegate GetEquals_Lcom_keepassdroid_database_security_ProtectedBinary_Handler ()
		{
			if (cb_equals_Lcom_keepassdroid_database_security_ProtectedBinary_ is null)
				cb_equals_Lcom_keepassdroid_database_security_ProtectedBinary_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Lcom_keepassdroid_database_security_ProtectedBinary_);
			return cb_equals_Lcom_keepassdroid_database_security_ProtectedBinary_;
		}

		static bool n_Equals_Lcom_keepassdroid_database_security_ProtectedBinary_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rhs)
		{
			global::Com.Keepassdroid.Database.Security.ProtectedBinary __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.Security.ProtectedBinary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// When Java passes null, native_rhs is zero and rhs becomes null despite the !.
			global::Com.Keepassdroid.Database.Security.ProtectedBinary? rhs = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.Security.ProtectedBinary> (native_rhs, JniHandleOwnership.DoNotTransfer)!;
			return __this.Equals (rhs);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database.security']/class[@name='ProtectedBinary']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='com.keepassdroid.database.security.ProtectedBinary']]"
		[Register ("equals", "(Lcom/keepassdroid/database/security/ProtectedBinary;)Z", "GetEquals_Lcom_keepassdroid_database_security_ProtectedBinary_Handler")]
		public virtual unsafe bool Equals (global::Com.Keepassdroid.Database.Security.ProtectedBinary? rhs)
		{
			try {
				var __p = stackalloc JniArgumentValue [1];
				// A null rhs is sent to Java as a null reference.
				__p [0] = new JniArgumentValue ((rhs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rhs).Handle);
				const string __id = "equals.(Lcom/keepassdroid/database/security/ProtectedBinary;)Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __p);
			} finally {
				// Keeps rhs alive until the Java call has used its handle.
				GC.KeepAlive (rhs);
			}
		}

		static Delegate? cb_getData;
#pragma warning disable 0169
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData is null)
				cb_getData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetData);
			return cb_getData;
		}

		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keepassdroid.Database.Security.ProtectedBinary __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.Security.ProtectedBinary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed result into a new Java array; the local reference is returned to
			// Java as the method result.
			return JNIEnv.NewArray (__this.GetData ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database.security']/class[@name='ProtectedBinary']/method[@name='getData' and count(parameter)=0 and return-type='byte[]']"
		[Register ("getData", "()[B", "GetGetDataHandler")]
		public virtual unsafe byte[] GetData ()
		{
			const string __id = "getData.()[B";
			// GetArray copies the Java array into a fresh managed byte[] on every call, and
			// TransferLocalRef releases the Java reference. Editing the returned array therefore
			// never changes the Java object.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_length;
#pragma warning disable 0169
		static Delegate GetLengthHandler ()
		{
			if (cb_length is null)
				cb_length = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Length);
			return cb_length;
		}

		static int n_Length (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keepassdroid.Database.Security.ProtectedBinary __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.Security.ProtectedBinary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Length ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database.security']/class[@name='ProtectedBinary']/method[@name='length' and count(parameter)=0 and return-type='int']"
		[Register ("length", "()I", "GetLengthHandler")]
		public virtual unsafe int Length ()
		{
			const string __id = "length.()I";
			// Gets the size through a single int call, without the array copy that GetData makes.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Lookup table for this type, keyed by the JNI class name. Every member above resolves
		/// through it, so the name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/keepassdroid/database/security/ProtectedBinary", typeof (ProtectedBinary));

	}
}
