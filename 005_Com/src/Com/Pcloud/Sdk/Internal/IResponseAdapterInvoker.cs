/*
 * Lets managed code hold a Java object that implements the ResponseAdapter interface when no
 * managed class is bound to it. Construction first checks that the object really implements the
 * interface. It then keeps a global reference to the object's concrete Java class, which serves as
 * the lookup class until Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace Com.Pcloud.Sdk.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pcloud.sdk.internal']/interface[@name='ResponseAdapter']"
	[global::Android.Runtime.Register ("com/pcloud/sdk/internal/ResponseAdapter", DoNotGenerateAcw=true)]
	internal class IResponseAdapterInvoker : global::Java.Lang.Object, global::Com.Pcloud.Sdk.Internal.IResponseAdapter {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pcloud/sdk/internal/ResponseAdapter", typeof (IResponseAdapterInvoker));

		/// <summary>
		/// Owned global reference to the wrapped object's concrete class; zero after Dispose.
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
			// Method lookup starts at the instance's concrete class rather than at the interface.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::Com.Pcloud.Sdk.Internal.IResponseAdapter? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pcloud.Sdk.Internal.IResponseAdapter> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so an object of the wrong type is rejected before any
		/// wrapper state exists; the message names the actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException ($"Unable to convert instance of type '{(global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle))}' to type 'com.pcloud.sdk.internal.ResponseAdapter'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference only once and then zeroes it, so a second Dispose
			// skips the delete; the base then releases the object handle.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IResponseAdapterInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one that lives
			// as long as this wrapper, and the local is then deleted so the local reference table
			// does not grow.
			var jniClass = JNIEnv.GetObjectClass (Handle);
			class_ref    = JNIEnv.NewGlobalRef (jniClass);
			JNIEnv.DeleteLocalRef (jniClass);
		}
	}
}
