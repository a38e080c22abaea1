/*
 * Abstract managed type bound to the Java class com.keepassdroid.database.save.PwDbOutput. It
 * declares two operations that subclasses must supply: Output, which takes no arguments, and
 * OutputHeader, which takes a System.IO.Stream and gives back a PwDbHeader. Only the protected
 * handle constructor is bound.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Keepassdroid.Database.Save {
	[global::Android.Runtime.Register ("com/keepassdroid/database/save/PwDbOutput", DoNotGenerateAcw=true)]
	public abstract class PwDbOutput : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/keepassdroid/database/save/PwDbOutput", typeof (PwDbOutput));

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

		protected PwDbOutput (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Output takes no arguments, so a subclass must already hold whatever it writes to before
		/// this is called.
		/// </summary>
		public abstract void Output ();

		/// <summary>
		/// The stream argument is a managed System.IO.Stream. Any conversion to a Java stream is up
		/// to the implementing class.
		/// </summary>
		public abstract global::Com.Keepassdroid.Database.PwDbHeader OutputHeader (global::System.IO.Stream os);
	}
}
