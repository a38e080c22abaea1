/*
 * Stand-in binding of android.accessibilityservice.AccessibilityService (whose Java stand-in lives in
 * stubs/java/android/accessibilityservice), in the generated style, with only the members that are called.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.AccessibilityServices {
	internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
	internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);

	[Register ("android/accessibilityservice/AccessibilityService", DoNotGenerateAcw = true)]
	public abstract class AccessibilityService : Android.Content.Context {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/accessibilityservice/AccessibilityService", typeof (AccessibilityService));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
		protected AccessibilityService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_onAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_;
		static Delegate GetOnAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_Handler ()
		{
			if (cb_onAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_ == null)
				cb_onAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_);
			return cb_onAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_;
		}

		static void n_OnAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = Java.Lang.Object.GetObject<AccessibilityService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var e = Java.Lang.Object.GetObject<Android.Views.Accessibility.AccessibilityEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnAccessibilityEvent (e);
		}

		[Register ("onAccessibilityEvent", "(Landroid/view/accessibility/AccessibilityEvent;)V", "GetOnAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_Handler")]
		public abstract void OnAccessibilityEvent (Android.Views.Accessibility.AccessibilityEvent? e);

		static Delegate? cb_onInterrupt;
		static Delegate GetOnInterruptHandler ()
		{
			if (cb_onInterrupt == null)
				cb_onInterrupt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnInterrupt);
			return cb_onInterrupt;
		}

		static void n_OnInterrupt (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AccessibilityService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnInterrupt ();
		}

		[Register ("onInterrupt", "()V", "GetOnInterruptHandler")]
		public abstract void OnInterrupt ();

		static Delegate? cb_onDestroy;
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDestroy);
			return cb_onDestroy;
		}

		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AccessibilityService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDestroy ();
		}

		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public virtual unsafe void OnDestroy ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onDestroy.()V", this, null);
		}
	}
}
