/*
 * Wraps a Java object of the abstract KeyboardLayout type so managed code can call its Java
 * implementation. FromScanCode packs the int scan code into a one-slot JNI argument array, calls
 * the Java fromScanCode method on the wrapped object and converts the returned Java string to a
 * managed string.
 */
using Android.Runtime;
using Java.Interop;

namespace Keepass2android.Yubiclip.Scancode {
	[global::Android.Runtime.Register("keepass2android/yubiclip/scancode/KeyboardLayout", DoNotGenerateAcw=true)]
	internal class KeyboardLayoutInvoker : global::Keepass2android.Yubiclip.Scancode.KeyboardLayout {

		static readonly JniPeerMembers _members = new XAPeerMembers ("keepass2android/yubiclip/scancode/KeyboardLayout", typeof (KeyboardLayoutInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public KeyboardLayoutInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[Register ("fromScanCode", "(I)Ljava/lang/String;", "GetFromScanCode_IHandler")]
		protected override unsafe string FromScanCode (int p0)
		{
			// The array lives on the stack for this call only and has exactly one slot for the
			// single int parameter.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// TransferLocalRef makes GetString release the returned local reference after copying
			// it.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("fromScanCode.(I)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
