/*
 * Managed peer of the Java class com.pcloud.sdk.internal.networking.ApiResponse. Because that
 * class implements Status, an ApiResponse can be used wherever IStatus is expected. The binding
 * declares no members of its own. The static _members table supplies the JNI class, and the handle
 * constructor wraps Java instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace Com.Pcloud.Sdk.Internal.Networking {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pcloud.sdk.internal.networking']/class[@name='ApiResponse']"
	[global::Android.Runtime.Register ("com/pcloud/sdk/internal/networking/ApiResponse", DoNotGenerateAcw=true)]
	public class ApiResponse : global::Java.Lang.Object, global::Com.Pcloud.Sdk.Internal.Networking.IStatus {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pcloud/sdk/internal/networking/ApiResponse", typeof (ApiResponse));

		/// <summary>
		/// Gives the rest of the assembly the JNI class handle. It reads the same reference as
		/// ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// There is no public constructor, so only the runtime builds instances, and only from
		/// existing Java objects.
		/// </summary>
		protected ApiResponse (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
