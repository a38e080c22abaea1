/*
 * Exposes the native SDK's version string as a compile-time constant, and binds the Java version
 * class so that an instance can be wrapped when the runtime hands one over.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace Com.Pcloud.Sdk.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pcloud.sdk.internal']/class[@name='Version']"
	[global::Android.Runtime.Register ("com/pcloud/sdk/internal/Version", DoNotGenerateAcw=true)]
	public sealed class Version : global::Java.Lang.Object {
		/// <summary>
		/// Being a const, the value is copied into calling assemblies at build time, so updating
		/// the Java library without rebuilding the callers leaves them reading the old string.
		/// Register ties it to the Java field NAME.
		/// </summary>
		[global::Android.Runtime.Register ("NAME")]
		public const string Name = (string) "1.9.1";

		/// <summary>
		/// Ties this wrapper to the Java class by its JNI name for lookups and type checks.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pcloud/sdk/internal/Version", typeof (Version));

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
		/// Instances come only from wrapping an existing Java reference, because no public
		/// constructor is bound.
		/// </summary>
		internal Version (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
