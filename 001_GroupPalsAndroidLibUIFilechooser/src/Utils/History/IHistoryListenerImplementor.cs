/*
 * Bridges a Java history listener to a .NET event: the Java side calls OnChanged, which wraps the
 * given history in HistoryEventArgs and raises Handler with the stored sender.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Group.Pals.Android.Lib.UI.Filechooser.Utils.History
{
	[Register ("mono/group/pals/android/lib/ui/filechooser/utils/history/HistoryListenerImplementor")]
	internal sealed class IHistoryListenerImplementor : global::Java.Lang.Object, IHistoryListener {
		object sender;
		public EventHandler<HistoryEventArgs> Handler;
		public unsafe IHistoryListenerImplementor(object sender)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java peer is already attached instead of creating another.
			if (Handle != IntPtr.Zero)
				return;
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
		}
		public void OnChanged (IHistory p0)
		{
			// Copying Handler to a local keeps the null check and the call on the same delegate.
			var __h = Handler;
			if (__h != null)
				__h (sender, new HistoryEventArgs (p0));
		}
		internal static bool __IsEmpty (IHistoryListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
