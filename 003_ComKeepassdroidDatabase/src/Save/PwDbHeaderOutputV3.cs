/*
 * Wraps a Java object that writes a header object to an output stream. The constructor turns a
 * .NET Stream into a Java OutputStream and passes it to the Java constructor along with the
 * header. Output and Close forward to Java virtual methods through the shared _members table. The
 * n_ methods let Java calls reach managed overrides, and their handlers are created lazily and
 * cached.
 */
using System;
using System.IO;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Com.Keepassdroid.Database.Save {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.keepassdroid.database.save']/class[@name='PwDbHeaderOutputV3']"
	[global::Android.Runtime.Register ("com/keepassdroid/database/save/PwDbHeaderOutputV3", DoNotGenerateAcw=true)]
	public class PwDbHeaderOutputV3 : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This and the next two overrides come from _members, so calls made through this wrapper
		/// level resolve against PwDbHeaderOutputV3.
		/// </summary>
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
		/// Wraps an existing Java reference; transfer decides whether this wrapper owns and later
		/// releases it.
		/// </summary>
		protected PwDbHeaderOutputV3 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.keepassdroid.database.save']/class[@name='PwDbHeaderOutputV3']/constructor[@name='PwDbHeaderOutputV3' and count(parameter)=2 and parameter[1][@type='com.keepassdroid.database.PwDbHeaderV3'] and parameter[2][@type='java.io.OutputStream']]"
		[Register (".ctor", "(Lcom/keepassdroid/database/PwDbHeaderV3;Ljava/io/OutputStream;)V", "")]
		public unsafe PwDbHeaderOutputV3 (global::Com.Keepassdroid.Database.PwDbHeaderV3? header, global::System.IO.Stream? os) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns without creating a second Java object when a peer is already attached.
			if (Handle != IntPtr.Zero)
				return;
			// Adapts the managed stream to a Java OutputStream and returns a local JNI reference
			// that must be deleted below.
			IntPtr local_os = OutputStreamAdapter.ToLocalJniHandle (os);

			try {
				var __p = stackalloc JniArgumentValue [2];
				// A null header is passed to Java as a null reference.
				__p [0] = new JniArgumentValue ((header == null) ? IntPtr.Zero : ((global::Java.Lang.Object) header).Handle);
				__p [1] = new JniArgumentValue (local_os);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/keepassdroid/database/PwDbHeaderV3;Ljava/io/OutputStream;)V", GetType (), __p);
				// Binds the new Java object to this wrapper before the Java constructor runs, so
				// any callback during construction finds it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/keepassdroid/database/PwDbHeaderV3;Ljava/io/OutputStream;)V", this, __p);
			} finally {
				// Releases only this method's local reference; it does not close or dispose os.
				JNIEnv.DeleteLocalRef (local_os);
				// Both arguments are kept alive until the Java constructor has finished with their
				// handles.
				GC.KeepAlive (header);
				GC.KeepAlive (os);
			}
		}

		/// <summary>
		/// Cached so the callback delegate is created once and stays referenced while Java may
		/// invoke it.
		/// </summary>
		static Delegate? cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close is null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java caller owns the reference; the managed Close, or an
			// override of it, then runs.
			global::Com.Keepassdroid.Database.Save.PwDbHeaderOutputV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.Save.PwDbHeaderOutputV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database.save']/class[@name='PwDbHeaderOutputV3']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			const string __id = "close.()V";
			// A virtual call, so a Java subclass's close is the one that runs.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_output;
#pragma warning disable 0169
		static Delegate GetOutputHandler ()
		{
			if (cb_output is null)
				cb_output = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Output);
			return cb_output;
		}

		static void n_Output (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keepassdroid.Database.Save.PwDbHeaderOutputV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.Save.PwDbHeaderOutputV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Entry from Java into the managed Output or its override.
			__this.Output ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database.save']/class[@name='PwDbHeaderOutputV3']/method[@name='output' and count(parameter)=0]"
		[Register ("output", "()V", "GetOutputHandler")]
		public virtual unsafe void Output ()
		{
			const string __id = "output.()V";
			// Dispatches virtually to the Java output method; any Java exception it throws
			// surfaces in the managed caller.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Per-type lookup table keyed by the JNI class name; the constructor, Output and Close all
		/// resolve their Java members through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/keepassdroid/database/save/PwDbHeaderOutputV3", typeof (PwDbHeaderOutputV3));

	}
}
