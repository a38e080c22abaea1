/*
 * Wraps a Java UserInfoResponse object so managed code can read its email, email-verified flag,
 * total and used quota, and user id. Each property getter calls the matching Java getter through
 * JNI, using the method tables in the shared _members field. Each n_ method runs the other way:
 * the Get...Handler named in a getter's Register attribute hands Java a cached delegate to it, so
 * a Java call can reach the managed property, including an override. The public constructor
 * creates the Java object only when the wrapper has no handle yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pcloud.Sdk.Internal.Networking {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pcloud.sdk.internal.networking']/class[@name='UserInfoResponse']"
	[global::Android.Runtime.Register ("com/pcloud/sdk/internal/networking/UserInfoResponse", DoNotGenerateAcw=true)]
	public class UserInfoResponse : global::Com.Pcloud.Sdk.Internal.Networking.ApiResponse {

    /// <summary>
    /// Hides the base class's class_ref with this class's own JNI class handle, taken from
    /// _members.
    /// </summary>
    internal static new IntPtr class_ref {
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
			// Both threshold members come from _members, so they report this binding's Java class
			// and managed type to the base class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether this wrapper takes
		/// ownership of that reference or leaves it with the caller.
		/// </summary>
		protected UserInfoResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UserInfoResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so the method returns
			// instead of making a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {

				JniObjectReference native__p0;

				// Creation takes two steps around SetHandle: Start yields a local reference for
				// GetType(), so a managed subclass gets its own Java type; SetHandle takes
				// ownership of that reference; then Finish runs the "()V" constructor on this
				// now-bound wrapper.
				native__p0 = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (native__p0.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Null until the first call to GetGetEmailHandler, which creates the delegate once and
		/// returns the cached one after that.
		/// </summary>
		static Delegate? cb_getEmail;
#pragma warning disable 0169
		static Delegate GetGetEmailHandler ()
		{
			if (cb_getEmail == null)
				cb_getEmail = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEmail);
			return cb_getEmail;
		}

		static IntPtr n_GetEmail (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference belongs to the current JNI call and the wrapper
			// must not release it.
			global::Com.Pcloud.Sdk.Internal.Networking.UserInfoResponse __this = global::Java.Lang.Object.GetObject<global::Com.Pcloud.Sdk.Internal.Networking.UserInfoResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed string into a new Java string and returns its handle to the
			// Java caller.
			return JNIEnv.NewString (__this.Email);
		}
#pragma warning restore 0169

		public virtual unsafe string? Email {
			[Register ("getEmail", "()Ljava/lang/String;", "GetGetEmailHandler")]
			get {
				const string __id = "getEmail.()Ljava/lang/String;";

				// The call returns a local reference; GetString with TransferLocalRef converts it
				// to a managed string and releases that reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_isEmailVerified;
#pragma warning disable 0169
		static Delegate GetIsEmailVerifiedHandler ()
		{
			if (cb_isEmailVerified == null)
				cb_isEmailVerified = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEmailVerified);
			return cb_isEmailVerified;
		}

		static bool n_IsEmailVerified (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pcloud.Sdk.Internal.Networking.UserInfoResponse __this = global::Java.Lang.Object.GetObject<global::Com.Pcloud.Sdk.Internal.Networking.UserInfoResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsEmailVerified;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsEmailVerified {
			[Register ("isEmailVerified", "()Z", "GetIsEmailVerifiedHandler")]
			get {
				const string __id = "isEmailVerified.()Z";

				// The "()Z" signature marks a Java boolean return, so the Boolean invoke method is
				// used and its result is returned as is.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getTotalQuota;
#pragma warning disable 0169
		static Delegate GetGetTotalQuotaHandler ()
		{
			if (cb_getTotalQuota == null)
				cb_getTotalQuota = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTotalQuota);
			return cb_getTotalQuota;
		}

		static long n_GetTotalQuota (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pcloud.Sdk.Internal.Networking.UserInfoResponse __this = global::Java.Lang.Object.GetObject<global::Com.Pcloud.Sdk.Internal.Networking.UserInfoResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TotalQuota;
		}
#pragma warning restore 0169

		public virtual unsafe long TotalQuota {
			[Register ("getTotalQuota", "()J", "GetGetTotalQuotaHandler")]
			get {
				const string __id = "getTotalQuota.()J";

				// "J" is the JNI code for a Java long, which matches a 64-bit C# long, so the
				// value needs no conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getUsedQuota;
#pragma warning disable 0169
		static Delegate GetGetUsedQuotaHandler ()
		{
			if (cb_getUsedQuota == null)
				cb_getUsedQuota = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetUsedQuota);
			return cb_getUsedQuota;
		}

		static long n_GetUsedQuota (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pcloud.Sdk.Internal.Networking.UserInfoResponse __this = global::Java.Lang.Object.GetObject<global::Com.Pcloud.Sdk.Internal.Networking.UserInfoResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UsedQuota;
		}
#pragma warning restore 0169

		public virtual unsafe long UsedQuota {
			[Register ("getUsedQuota", "()J", "GetGetUsedQuotaHandler")]
			get {
				const string __id = "getUsedQuota.()J";

				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getUserId;
#pragma warning disable 0169
		static Delegate GetGetUserIdHandler ()
		{
			if (cb_getUserId == null)
				cb_getUserId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetUserId);
			return cb_getUserId;
		}

		static long n_GetUserId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pcloud.Sdk.Internal.Networking.UserInfoResponse __this = global::Java.Lang.Object.GetObject<global::Com.Pcloud.Sdk.Internal.Networking.UserInfoResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UserId;
		}
#pragma warning restore 0169

		public virtual unsafe long UserId {
			[Register ("getUserId", "()J", "GetGetUserIdHandler")]
			get {
				const string __id = "getUserId.()J";

				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Built from the JNI class name and this managed type; each getter looks up its Java
		/// method here with a "name.signature" id, and class_ref and ThresholdClass read their
		/// class handle from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pcloud/sdk/internal/networking/UserInfoResponse", typeof (UserInfoResponse));
	}
}
