/*
 * Gives managed code a typed handle on Java PwGroupIdV3 objects. It declares no methods, so it
 * only carries an instance between Java calls and never reads it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Keepassdroid.Database {
	[global::Android.Runtime.Register ("com/keepassdroid/database/PwGroupIdV3", DoNotGenerateAcw=true)]
	public class PwGroupIdV3 : global::Java.Lang.Object {
		/// <summary>
		/// The table is static, so every PwGroupIdV3 wrapper shares one JNI class lookup and one
		/// member cache.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/keepassdroid/database/PwGroupIdV3", typeof (PwGroupIdV3));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both read from _members. Together they give the runtime
		/// this class's JNI class handle and its managed type.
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

		protected PwGroupIdV3 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
