/*
 * Lets a managed class act as a Java keepass2android.yubiclip.scancode.KeyboardLayout. A subclass
 * overrides FromScanCode. When Java calls fromScanCode on the object, the runtime uses the
 * delegate built by GetFromScanCode_IHandler to reach n_FromScanCode_I. That method finds the
 * managed peer, calls its override and returns the string to Java. The public constructor creates
 * the matching Java object, while the protected one wraps an existing one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Keepass2android.Yubiclip.Scancode {

	// Metadata.xml XPath class reference: path="/api/package[@name='keepass2android.yubiclip.scancode']/class[@name='KeyboardLayout']"
	[global::Android.Runtime.Register ("keepass2android/yubiclip/scancode/KeyboardLayout", DoNotGenerateAcw=true)]
	public abstract class KeyboardLayout : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("keepass2android/yubiclip/scancode/KeyboardLayout", typeof (KeyboardLayout));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected KeyboardLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='keepass2android.yubiclip.scancode']/class[@name='KeyboardLayout']/constructor[@name='KeyboardLayout' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe KeyboardLayout () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the runtime has already attached a Java object to this peer,
			// so creating a second one would be wrong.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than the base type means a managed subclass gets an object
			// of its own generated Java class. That class is what routes fromScanCode back into
			// managed code.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes over the local reference from StartCreateInstance and binds it to this peer
			// before the Java constructor runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_fromScanCode_I;
#pragma warning disable 0169
		static Delegate GetFromScanCode_IHandler ()
		{
			// The delegate is built on first request and cached, so later registrations reuse one
			// wrapped delegate.
			if (cb_fromScanCode_I == null)
				cb_fromScanCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_FromScanCode_I);
			return cb_fromScanCode_I;
		}

		static IntPtr n_FromScanCode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// DoNotTransfer is used because native__this belongs to the JNI call, so the peer
			// lookup must not release it.
			var __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Yubiclip.Scancode.KeyboardLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// For example, Java calls fromScanCode(4) on a managed subclass. Here __this is that
			// subclass, and its FromScanCode(4) result becomes a new Java string returned to the
			// caller.
			return JNIEnv.NewString (__this.FromScanCode (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.yubiclip.scancode']/class[@name='KeyboardLayout']/method[@name='fromScanCode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("fromScanCode", "(I)Ljava/lang/String;", "GetFromScanCode_IHandler")]
		protected abstract string FromScanCode (int p0);
	}
}
