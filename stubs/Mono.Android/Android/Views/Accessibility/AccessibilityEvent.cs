/*
 * Stand-in binding of android.view.accessibility.AccessibilityEvent (whose Java stand-in lives in
 * stubs/java/android/view/accessibility), in the generated style, with only the members that are called.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views.Accessibility {
	[Register ("android/view/accessibility/AccessibilityEvent", DoNotGenerateAcw = true)]
	public sealed class AccessibilityEvent : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/accessibility/AccessibilityEvent", typeof (AccessibilityEvent));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		internal AccessibilityEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe AccessibilityEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The Mono.Android binding also exposes this value as PackageNameFormatted, an
		/// ICharSequence. This stub has only the string form.
		/// </summary>
		public unsafe string? PackageName {
			[Register ("getPackageName", "()Ljava/lang/CharSequence;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPackageName.()Ljava/lang/CharSequence;", this, null);
				return Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)?.ToString ();
			}
			[Register ("setPackageName", "(Ljava/lang/CharSequence;)V", "")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPackageName.(Ljava/lang/CharSequence;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
