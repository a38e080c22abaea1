/*
 * Managed peer of the Java class PwIconStandard, with no bound members. A value of this type only
 * stands for an existing Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Keepassdroid.Database {
	/// <summary>
	/// This name must match the Java class path exactly. Otherwise the runtime cannot map Java
	/// instances of that class onto this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/keepassdroid/database/PwIconStandard", DoNotGenerateAcw=true)]
	public class PwIconStandard : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/keepassdroid/database/PwIconStandard", typeof (PwIconStandard));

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
		/// The transfer argument says whether the wrapper now owns a local or global reference, or
		/// must leave the reference with the caller.
		/// </summary>
		protected PwIconStandard (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
