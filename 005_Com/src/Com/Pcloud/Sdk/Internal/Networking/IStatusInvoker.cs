/*
 * Wraps a Java object known only to implement com.pcloud.sdk.internal.networking.Status, so
 * managed code can hold it as IStatus. The constructor first checks through Validate that the
 * handle really is a Status. It then keeps a global reference to the object's concrete Java class,
 * which ThresholdClass returns until Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace Com.Pcloud.Sdk.Internal.Networking {
	[global::Android.Runtime.Register ("com/pcloud/sdk/internal/networking/Status", DoNotGenerateAcw=true)]
	internal class IStatusInvoker : global::Java.Lang.Object, global::Com.Pcloud.Sdk.Internal.Networking.IStatus {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pcloud/sdk/internal/networking/Status", typeof (IStatusInvoker));

		/// <summary>
		/// This field is per instance, unlike java_class_ref. It names the wrapped object's own
		/// class, not the Status interface.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides Java.Lang.Object.GetObject so that callers get the result typed as IStatus.
		/// </summary>
		public static new global::Com.Pcloud.Sdk.Internal.Networking.IStatus? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pcloud.Sdk.Internal.Networking.IStatus> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This check runs inside the base-constructor argument, so a handle of the wrong type
			// throws before any wrapper takes it. The error message names the object's real Java
			// class.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.pcloud.sdk.internal.networking.Status'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Setting the field to zero afterwards makes a second Dispose skip the delete instead
			// of releasing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IStatusInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one so it
			// outlives this JNI frame, and then the local reference is freed.
			var jniClass = JNIEnv.GetObjectClass (Handle);
			class_ref    = JNIEnv.NewGlobalRef (jniClass);
			JNIEnv.DeleteLocalRef (jniClass);
		}
	}
}
