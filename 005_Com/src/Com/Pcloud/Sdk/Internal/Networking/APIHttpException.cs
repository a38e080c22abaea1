/*
 * Binds a Java I/O exception that carries an HTTP status code next to its message. Managed code
 * can create one, which builds the matching Java object, or receive one from Java and read Code,
 * which calls the Java getter. A managed subclass that overrides Code is reached from Java through
 * the cached callback n_GetCode.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace Com.Pcloud.Sdk.Internal.Networking {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pcloud.sdk.internal.networking']/class[@name='APIHttpException']"
	[global::Android.Runtime.Register ("com/pcloud/sdk/internal/networking/APIHttpException", DoNotGenerateAcw=true)]
	public class APIHttpException : global::Java.IO.IOException {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pcloud/sdk/internal/networking/APIHttpException", typeof (APIHttpException));

		/// <summary>
		/// new hides the IOException class_ref, so bindings here get this class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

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
		/// Wraps an existing Java exception reference without running a Java constructor.
		/// </summary>
		protected APIHttpException (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pcloud.sdk.internal.networking']/class[@name='APIHttpException']/constructor[@name='APIHttpException' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe APIHttpException (int code, string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle, so Handle is normally still unset here; when a
			// handle is already bound, the Java object exists and a second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// The local string reference must outlive the constructor call, so it is deleted in
			// finally, which also runs if construction throws.
			IntPtr native_message = JNIEnv.NewString (message);
			const string __id = "(ILjava/lang/String;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (code);
				__args [1] = new JniArgumentValue (native_message);
				// GetType passes the runtime type, so a managed subclass gets its own Java
				// counterpart class created instead of the base class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is bound before FinishCreateInstance, so the peer is linked while
				// Java construction completes; TransferLocalRef lets the wrapper take over the
				// local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		static Delegate? cb_getCode;
		static Delegate GetGetCodeHandler ()
		{
			if (cb_getCode == null)
				cb_getCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCode);
			return cb_getCode;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides Code; it resolves the borrowed this
		/// reference and returns the virtual property's value.
		/// </summary>
		static int n_GetCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pcloud.Sdk.Internal.Networking.APIHttpException __this = global::Java.Lang.Object.GetObject<global::Com.Pcloud.Sdk.Internal.Networking.APIHttpException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Code;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pcloud.sdk.internal.networking']/class[@name='APIHttpException']/method[@name='getCode' and count(parameter)=0]"
		public virtual unsafe int Code {
			[Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				const string __id = "getCode.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

	}
}
