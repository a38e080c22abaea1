/*
 * Binds a sealed Java class that has no callable members, so managed code can only hold wrapped
 * instances it receives from Java. The static _members ties the managed type to the Java class
 * name, and the threshold properties point method lookup and type checks at that class.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace Com.Pcloud.Sdk.Internal {
	[global::Android.Runtime.Register ("com/pcloud/sdk/internal/Internal", DoNotGenerateAcw=true)]
	public sealed class Internal : global::Java.Lang.Object {
		/// <summary>
		/// The JNI class name must match the Java class exactly, or every lookup through _members
		/// fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pcloud/sdk/internal/Internal", typeof (Internal));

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
		/// Internal, so only this assembly can wrap an existing Java reference; no Java object is
		/// ever created from managed code here.
		/// </summary>
		internal Internal (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
