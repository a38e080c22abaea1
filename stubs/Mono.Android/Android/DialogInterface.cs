/*
 * Stand-in bindings of android.content.DialogInterface and its listener interfaces, in the generated
 * style, so that managed listeners can be called from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content {
	/// <summary>
	/// In Android and in the Mono.Android binding, this interface declares Cancel and Dismiss, for
	/// the Java methods cancel and dismiss. This stub declares no members, so managed code cannot
	/// cancel or dismiss a dialog through it.
	/// </summary>
	[Register ("android/content/DialogInterface", "", "Android.Content.IDialogInterfaceInvoker")]
	public interface IDialogInterface : IJavaObject, IJavaPeerable {
	}

	[Register ("android/content/DialogInterface", DoNotGenerateAcw = true)]
	internal class IDialogInterfaceInvoker : Java.Lang.Object, IDialogInterface {
		/// <summary>
		/// This invoker forwards no calls because the stub interface has none. The Mono.Android
		/// invoker also forwards Cancel and Dismiss to Java.
		/// </summary>
		public IDialogInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("android/content/DialogInterface$OnClickListener", "", "Android.Content.IDialogInterfaceOnClickListenerInvoker")]
	public interface IDialogInterfaceOnClickListener : IJavaObject, IJavaPeerable {
		[Register ("onClick", "(Landroid/content/DialogInterface;I)V", "GetOnClick_Landroid_content_DialogInterface_IHandler:Android.Content.IDialogInterfaceOnClickListenerInvoker, Mono.Android")]
		void OnClick (IDialogInterface? dialog, int which);
	}

	[Register ("android/content/DialogInterface$OnClickListener", DoNotGenerateAcw = true)]
	internal class IDialogInterfaceOnClickListenerInvoker : Java.Lang.Object, IDialogInterfaceOnClickListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/DialogInterface$OnClickListener", typeof (IDialogInterfaceOnClickListenerInvoker));
		public override JniPeerMembers JniPeerMembers => _members;
		public IDialogInterfaceOnClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_onClick;
		static Delegate GetOnClick_Landroid_content_DialogInterface_IHandler () => cb_onClick ??= JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, int> (n_OnClick));
		static void n_OnClick (IntPtr jnienv, IntPtr native__this, IntPtr native_dialog, int which)
			=> GetObject<IDialogInterfaceOnClickListener> (native__this, JniHandleOwnership.DoNotTransfer)!.OnClick (GetObject<IDialogInterface> (native_dialog, JniHandleOwnership.DoNotTransfer), which);

		public unsafe void OnClick (IDialogInterface? dialog, int which)
		{
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (dialog == null ? IntPtr.Zero : dialog.Handle);
			__args [1] = new JniArgumentValue (which);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onClick.(Landroid/content/DialogInterface;I)V", this, __args);
		}
	}

	[Register ("android/content/DialogInterface$OnCancelListener", "", "Android.Content.IDialogInterfaceOnCancelListenerInvoker")]
	public interface IDialogInterfaceOnCancelListener : IJavaObject, IJavaPeerable {
		[Register ("onCancel", "(Landroid/content/DialogInterface;)V", "GetOnCancel_Landroid_content_DialogInterface_Handler:Android.Content.IDialogInterfaceOnCancelListenerInvoker, Mono.Android")]
		void OnCancel (IDialogInterface? dialog);
	}

	[Register ("android/content/DialogInterface$OnCancelListener", DoNotGenerateAcw = true)]
	internal class IDialogInterfaceOnCancelListenerInvoker : Java.Lang.Object, IDialogInterfaceOnCancelListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/DialogInterface$OnCancelListener", typeof (IDialogInterfaceOnCancelListenerInvoker));
		public override JniPeerMembers JniPeerMembers => _members;
		public IDialogInterfaceOnCancelListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_onCancel;
		static Delegate GetOnCancel_Landroid_content_DialogInterface_Handler () => cb_onCancel ??= JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnCancel));
		static void n_OnCancel (IntPtr jnienv, IntPtr native__this, IntPtr native_dialog)
			=> GetObject<IDialogInterfaceOnCancelListener> (native__this, JniHandleOwnership.DoNotTransfer)!.OnCancel (GetObject<IDialogInterface> (native_dialog, JniHandleOwnership.DoNotTransfer));

		public unsafe void OnCancel (IDialogInterface? dialog)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (dialog == null ? IntPtr.Zero : dialog.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onCancel.(Landroid/content/DialogInterface;)V", this, __args);
		}
	}

	[Register ("android/content/DialogInterface$OnDismissListener", "", "Android.Content.IDialogInterfaceOnDismissListenerInvoker")]
	public interface IDialogInterfaceOnDismissListener : IJavaObject, IJavaPeerable {
		[Register ("onDismiss", "(Landroid/content/DialogInterface;)V", "GetOnDismiss_Landroid_content_DialogInterface_Handler:Android.Content.IDialogInterfaceOnDismissListenerInvoker, Mono.Android")]
		void OnDismiss (IDialogInterface? dialog);
	}

	[Register ("android/content/DialogInterface$OnDismissListener", DoNotGenerateAcw = true)]
	internal class IDialogInterfaceOnDismissListenerInvoker : Java.Lang.Object, IDialogInterfaceOnDismissListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/DialogInterface$OnDismissListener", typeof (IDialogInterfaceOnDismissListenerInvoker));
		public override JniPeerMembers JniPeerMembers => _members;
		public IDialogInterfaceOnDismissListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_onDismiss;
		static Delegate GetOnDismiss_Landroid_content_DialogInterface_Handler () => cb_onDismiss ??= JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnDismiss));
		static void n_OnDismiss (IntPtr jnienv, IntPtr native__this, IntPtr native_dialog)
			=> GetObject<IDialogInterfaceOnDismissListener> (native__this, JniHandleOwnership.DoNotTransfer)!.OnDismiss (GetObject<IDialogInterface> (native_dialog, JniHandleOwnership.DoNotTransfer));

		public unsafe void OnDismiss (IDialogInterface? dialog)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (dialog == null ? IntPtr.Zero : dialog.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onDismiss.(Landroid/content/DialogInterface;)V", this, __args);
		}
	}
}
