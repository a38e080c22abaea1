/*
 * Exposes a Java dialog-helper class to .NET code by forwarding each static call over JNI to the
 * Java class registered under the same path. Every call follows one pattern. It puts the arguments
 * into a stack array of JNI values and invokes the Java method by its name-plus-signature key
 * through the shared _members table. Then, in a finally block, it frees any local JNI references
 * made for the call and keeps the managed arguments alive until the Java side has returned.
 * Overloads taking a .NET string wrap it in a temporary Java string and delegate to the
 * ICharSequence overload. Methods that return objects hand the returned local reference to a
 * managed wrapper that takes ownership of it.
 */
using _Microsoft.Android.Resource.Designer;
using System;
using Android.Runtime;
using Java.Interop;

namespace Group.Pals.Android.Lib.UI.Filechooser.Utils.UI
{
	// Metadata.xml XPath class reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.utils.ui']/class[@name='Dlg']"
	[global::Android.Runtime.Register("group/pals/android/lib/ui/filechooser/utils/ui/Dlg", DoNotGenerateAcw=true)]
	public class Dlg : global::Java.Lang.Object
	{

		/// <summary>
		/// Single table shared by every member here. It binds the Java class name to this managed
		/// type and resolves the Java constructor and methods by the signature keys passed to it,
		/// so each key string must match the Java method's name and JNI descriptor exactly or the
		/// lookup fails at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("group/pals/android/lib/ui/filechooser/utils/ui/Dlg", typeof (global::Group.Pals.Android.Lib.UI.Filechooser.Utils.UI.Dlg));

		/// <summary>
		/// Raw handle of the Java class, read through _members, for other code in this assembly
		/// that needs the class reference directly; being internal keeps it out of the public
		/// surface.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base object the same member table, so instance-level calls resolve against
		/// this Java class; the attributes hide it from the debugger and editor.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify the Java class and the managed type at this
		/// level of the binding hierarchy for the runtime's base object, both read from _members so
		/// they stay consistent with the registration above.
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

		/// <summary>
		/// Constructor for wrapping a Java object that already exists; transfer says whether the
		/// wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected Dlg (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.utils.ui']/class[@name='Dlg']/constructor[@name='Dlg' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Dlg () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no handle; if one is already bound at this point, a Java
			// peer exists for this object, and creating another would leave two Java objects for
			// one wrapper, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniObjectReference o;
				// Passing GetType() rather than this class lets a managed subclass get an instance
				// of its own registered Java class; the "()V" descriptor selects the Java
				// no-argument constructor.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The new object arrives as a local reference; TransferLocalRef lets the wrapper
				// take it over, so this code must not delete it itself.
				SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Completes creation with the same "()V" descriptor as the start call; the two
				// descriptors must match.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.utils.ui']/class[@name='Dlg']/method[@name='confirmYesno' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='android.content.DialogInterface.OnClickListener']]"
		[global::Android.Runtime.Register ("confirmYesno", "(Landroid/content/Context;Ljava/lang/CharSequence;Landroid/content/DialogInterface$OnClickListener;)V", "")]
		public static unsafe void ConfirmYesno (global::Android.Content.Context context, global::Java.Lang.ICharSequence? msg, global::Android.Content.IDialogInterfaceOnClickListener? onYes)
		{
			// The message becomes a local JNI reference owned by this method; it is released in
			// the finally block whether or not the Java call throws.
			IntPtr native_msg = global::Android.Runtime.CharSequence.ToLocalJniHandle (msg);
			try {
				// Three slots, one per Java parameter in descriptor order; stackalloc keeps the
				// array off the managed heap, and it lives only until the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null context is sent as a null Java reference rather than throwing here, so
				// whatever the Java method does with a null reference then applies.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_msg);
				// Same null-to-zero rule for the listener, so passing no listener yields a Java
				// null.
				__args [2] = new JniArgumentValue ((onYes == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onYes).Handle);
				// The key is the method name, a dot, then the JNI descriptor; it must select the
				// three-argument overload, as the four-argument one has its own key.
				_members.StaticMethods.InvokeVoidMethod ("confirmYesno.(Landroid/content/Context;Ljava/lang/CharSequence;Landroid/content/DialogInterface$OnClickListener;)V", __args);
			} finally {
				// Local references made from managed code are not freed automatically until
				// control returns to Java, so releasing this one at once keeps repeated calls from
				// filling the local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
				// Keeps each managed wrapper reachable until after the Java call, since only their
				// raw handles were copied into the argument array, and a collected wrapper could
				// release its handle while Java still uses it.
				GC.KeepAlive (context);
				GC.KeepAlive (msg);
				GC.KeepAlive (onYes);
			}
		}

		/// <summary>
		/// Convenience overload for a .NET string: null stays null; otherwise the text is wrapped
		/// in a temporary Java string and the ICharSequence overload makes the call.
		/// </summary>
		public static void ConfirmYesno (global::Android.Content.Context context, string? msg, global::Android.Content.IDialogInterfaceOnClickListener? onYes)
		{
			// Example: "Delete?" becomes one Java string object, while null passes through
			// unchanged so the Java side receives a null message.
			global::Java.Lang.String? native_msg = msg == null ? null : new global::Java.Lang.String (msg);
			ConfirmYesno (context, native_msg, onYes);
			// Disposing frees the temporary Java string right after the call instead of waiting
			// for the garbage collector; the Java method has already returned by now.
			if (native_msg != null)
				native_msg.Dispose ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.utils.ui']/class[@name='Dlg']/method[@name='confirmYesno' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='android.content.DialogInterface.OnClickListener'] and parameter[4][@type='android.content.DialogInterface.OnCancelListener']]"
		[global::Android.Runtime.Register ("confirmYesno", "(Landroid/content/Context;Ljava/lang/CharSequence;Landroid/content/DialogInterface$OnClickListener;Landroid/content/DialogInterface$OnCancelListener;)V", "")]
		public static unsafe void ConfirmYesno (global::Android.Content.Context context, global::Java.Lang.ICharSequence? msg, global::Android.Content.IDialogInterfaceOnClickListener? onYes, global::Android.Content.IDialogInterfaceOnCancelListener? onNo)
		{
			// Same steps as the three-argument form, with an extra cancel listener passed in the
			// fourth slot.
			IntPtr native_msg = global::Android.Runtime.CharSequence.ToLocalJniHandle (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_msg);
				__args [2] = new JniArgumentValue ((onYes == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onYes).Handle);
				// The cancel listener goes last to match the descriptor's parameter order;
				// swapping slots would pass objects of the wrong Java type.
				__args [3] = new JniArgumentValue ((onNo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onNo).Handle);
				_members.StaticMethods.InvokeVoidMethod ("confirmYesno.(Landroid/content/Context;Ljava/lang/CharSequence;Landroid/content/DialogInterface$OnClickListener;Landroid/content/DialogInterface$OnCancelListener;)V", __args);
			} finally {
				// Releases the message reference and keeps all four managed arguments alive, as in
				// the three-argument form.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
				GC.KeepAlive (context);
				GC.KeepAlive (msg);
				GC.KeepAlive (onYes);
				GC.KeepAlive (onNo);
			}
		}

		/// <summary>
		/// String overload of the four-argument form; it wraps and disposes the message the same
		/// way.
		/// </summary>
		public static void ConfirmYesno (global::Android.Content.Context context, string? msg, global::Android.Content.IDialogInterfaceOnClickListener? onYes, global::Android.Content.IDialogInterfaceOnCancelListener? onNo)
		{
			global::Java.Lang.String? native_msg = msg == null ? null : new global::Java.Lang.String (msg);
			ConfirmYesno (context, native_msg, onYes, onNo);
			if (native_msg != null)
				native_msg.Dispose ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.utils.ui']/class[@name='Dlg']/method[@name='newAlertDlg' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("newAlertDlg", "(Landroid/content/Context;)Landroid/app/AlertDialog;", "")]
		public static unsafe global::Android.App.AlertDialog? NewAlertDlg (global::Android.Content.Context context)
		{
			// Returns a managed wrapper around the AlertDialog the Java method produces for the
			// given context.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The result comes back as a local reference to the Java dialog object.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("newAlertDlg.(Landroid/content/Context;)Landroid/app/AlertDialog;", __args);
				// TransferLocalRef hands that reference to the wrapper GetObject returns, so it is
				// not deleted here; the finally block then only keeps context alive.
				return global::Java.Lang.Object.GetObject<global::Android.App.AlertDialog> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.utils.ui']/class[@name='Dlg']/method[@name='newAlertDlgBuilder' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("newAlertDlgBuilder", "(Landroid/content/Context;)Landroid/app/AlertDialog$Builder;", "")]
		public static unsafe global::Android.App.AlertDialog.Builder? NewAlertDlgBuilder (global::Android.Content.Context context)
		{
			// Same pattern as NewAlertDlg, but the Java method returns a builder, wrapped as the
			// nested AlertDialog.Builder type.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("newAlertDlgBuilder.(Landroid/content/Context;)Landroid/app/AlertDialog$Builder;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.App.AlertDialog.Builder> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.utils.ui']/class[@name='Dlg']/method[@name='newDlg' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("newDlg", "(Landroid/content/Context;)Landroid/app/Dialog;", "")]
		public static unsafe global::Android.App.Dialog? NewDlg (global::Android.Content.Context context)
		{
			// Same pattern again, returning the Java result as a plain Dialog wrapper.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("newDlg.(Landroid/content/Context;)Landroid/app/Dialog;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.App.Dialog> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.utils.ui']/class[@name='Dlg']/method[@name='showError' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='android.content.DialogInterface.OnCancelListener']]"
		[global::Android.Runtime.Register ("showError", "(Landroid/content/Context;ILandroid/content/DialogInterface$OnCancelListener;)V", "")]
		public static unsafe void ShowError (global::Android.Content.Context context, int msgId, global::Android.Content.IDialogInterfaceOnCancelListener? listener)
		{
			// The message is chosen by an int id instead of text; the id is copied by value, so no
			// reference needs freeing, and only context and listener need keeping alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Int values go straight into a slot; the "I" in the descriptor marks this slot as
				// a Java int.
				__args [1] = new JniArgumentValue (msgId);
				__args [2] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod ("showError.(Landroid/content/Context;ILandroid/content/DialogInterface$OnCancelListener;)V", __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.utils.ui']/class[@name='Dlg']/method[@name='showError' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='android.content.DialogInterface.OnCancelListener']]"
		[global::Android.Runtime.Register ("showError", "(Landroid/content/Context;Ljava/lang/CharSequence;Landroid/content/DialogInterface$OnCancelListener;)V", "")]
		public static unsafe void ShowError (global::Android.Content.Context context, global::Java.Lang.ICharSequence? msg, global::Android.Content.IDialogInterfaceOnCancelListener? listener)
		{
			// Text form of ShowError; the message reference is made here and freed in finally.
			IntPtr native_msg = global::Android.Runtime.CharSequence.ToLocalJniHandle (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_msg);
				__args [2] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod ("showError.(Landroid/content/Context;Ljava/lang/CharSequence;Landroid/content/DialogInterface$OnCancelListener;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
				GC.KeepAlive (context);
				GC.KeepAlive (msg);
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// String overload of ShowError, with the same wrap, delegate and dispose steps as the
		/// other string overloads.
		/// </summary>
		public static void ShowError (global::Android.Content.Context context, string? msg, global::Android.Content.IDialogInterfaceOnCancelListener? listener)
		{
			global::Java.Lang.String? native_msg = msg == null ? null : new global::Java.Lang.String (msg);
			ShowError (context, native_msg, listener);
			if (native_msg != null)
				native_msg.Dispose ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.utils.ui']/class[@name='Dlg']/method[@name='showInfo' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("showInfo", "(Landroid/content/Context;I)V", "")]
		public static unsafe void ShowInfo (global::Android.Content.Context context, int msgId)
		{
			// Two-argument form with only a context and a message id, so nothing needs releasing
			// and context is the only managed object to keep alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (msgId);
				_members.StaticMethods.InvokeVoidMethod ("showInfo.(Landroid/content/Context;I)V", __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.utils.ui']/class[@name='Dlg']/method[@name='showInfo' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='android.content.DialogInterface.OnDismissListener']]"
		[global::Android.Runtime.Register ("showInfo", "(Landroid/content/Context;ILandroid/content/DialogInterface$OnDismissListener;)V", "")]
		public static unsafe void ShowInfo (global::Android.Content.Context context, int msgId, global::Android.Content.IDialogInterfaceOnDismissListener? listener)
		{
			// Adds a dismiss listener; this takes an OnDismissListener, unlike the cancel
			// listeners taken by ShowError.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (msgId);
				__args [2] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod ("showInfo.(Landroid/content/Context;ILandroid/content/DialogInterface$OnDismissListener;)V", __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.utils.ui']/class[@name='Dlg']/method[@name='showInfo' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.CharSequence']]"
		[global::Android.Runtime.Register ("showInfo", "(Landroid/content/Context;Ljava/lang/CharSequence;)V", "")]
		public static unsafe void ShowInfo (global::Android.Content.Context context, global::Java.Lang.ICharSequence? msg)
		{
			// Text form with no listener: two slots, with the message reference freed afterwards.
			IntPtr native_msg = global::Android.Runtime.CharSequence.ToLocalJniHandle (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_msg);
				_members.StaticMethods.InvokeVoidMethod ("showInfo.(Landroid/content/Context;Ljava/lang/CharSequence;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
				GC.KeepAlive (context);
				GC.KeepAlive (msg);
			}
		}

		/// <summary>
		/// String overload; wraps msg, calls the ICharSequence form, then disposes the temporary.
		/// </summary>
		public static void ShowInfo (global::Android.Content.Context context, string? msg)
		{
			global::Java.Lang.String? native_msg = msg == null ? null : new global::Java.Lang.String (msg);
			ShowInfo (context, native_msg);
			if (native_msg != null)
				native_msg.Dispose ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.utils.ui']/class[@name='Dlg']/method[@name='showInfo' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='android.content.DialogInterface.OnDismissListener']]"
		[global::Android.Runtime.Register ("showInfo", "(Landroid/content/Context;Ljava/lang/CharSequence;Landroid/content/DialogInterface$OnDismissListener;)V", "")]
		public static unsafe void ShowInfo (global::Android.Content.Context context, global::Java.Lang.ICharSequence? msg, global::Android.Content.IDialogInterfaceOnDismissListener? listener)
		{
			// Text form with a dismiss listener; three slots in descriptor order: context,
			// message, listener.
			IntPtr native_msg = global::Android.Runtime.CharSequence.ToLocalJniHandle (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_msg);
				__args [2] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod ("showInfo.(Landroid/content/Context;Ljava/lang/CharSequence;Landroid/content/DialogInterface$OnDismissListener;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
				GC.KeepAlive (context);
				GC.KeepAlive (msg);
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// String overload of the three-argument ShowInfo, following the same wrap and dispose
		/// steps.
		/// </summary>
		public static void ShowInfo (global::Android.Content.Context context, string? msg, global::Android.Content.IDialogInterfaceOnDismissListener? listener)
		{
			global::Java.Lang.String? native_msg = msg == null ? null : new global::Java.Lang.String (msg);
			ShowInfo (context, native_msg, listener);
			if (native_msg != null)
				native_msg.Dispose ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.utils.ui']/class[@name='Dlg']/method[@name='showUnknownError' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.Throwable'] and parameter[3][@type='android.content.DialogInterface.OnCancelListener']]"
		[global::Android.Runtime.Register ("showUnknownError", "(Landroid/content/Context;Ljava/lang/Throwable;Landroid/content/DialogInterface$OnCancelListener;)V", "")]
		public static unsafe void ShowUnknownError (global::Android.Content.Context context, global::Java.Lang.Throwable? t, global::Android.Content.IDialogInterfaceOnCancelListener? listener)
		{
			// Passes a Java throwable along with the context and cancel listener; unlike messages,
			// it is already a Java object, so its existing handle is used and no local reference
			// is made.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The cast to Throwable serves only to read Handle; a null throwable is passed as
				// a Java null.
				__args [1] = new JniArgumentValue ((t == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) t).Handle);
				__args [2] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod ("showUnknownError.(Landroid/content/Context;Ljava/lang/Throwable;Landroid/content/DialogInterface$OnCancelListener;)V", __args);
			} finally {
				GC.KeepAlive (context);
				// Keeps the throwable's wrapper alive for the call, as only its raw handle sits in
				// the argument array.
				GC.KeepAlive (t);
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.utils.ui']/class[@name='Dlg']/method[@name='toast' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("toast", "(Landroid/content/Context;II)V", "")]
		public static unsafe void Toast (global::Android.Content.Context context, int msgId, int duration)
		{
			// Takes the message as an int id and an int duration, both passed by value, so only
			// context needs keeping alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (msgId);
				// duration is passed through unchanged. The LengthShort and LengthLong constants
				// below mirror the Java class's own fields, and as C# constants their values are
				// copied into calling code when it is compiled.
				__args [2] = new JniArgumentValue (duration);
				_members.StaticMethods.InvokeVoidMethod ("toast.(Landroid/content/Context;II)V", __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.utils.ui']/class[@name='Dlg']/method[@name='toast' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("toast", "(Landroid/content/Context;Ljava/lang/CharSequence;I)V", "")]
		public static unsafe void Toast (global::Android.Content.Context context, global::Java.Lang.ICharSequence? msg, int duration)
		{
			// Text form of Toast; the message reference is made here and freed after the call.
			IntPtr native_msg = global::Android.Runtime.CharSequence.ToLocalJniHandle (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_msg);
				__args [2] = new JniArgumentValue (duration);
				_members.StaticMethods.InvokeVoidMethod ("toast.(Landroid/content/Context;Ljava/lang/CharSequence;I)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
				GC.KeepAlive (context);
				GC.KeepAlive (msg);
			}
		}

		/// <summary>
		/// String overload of Toast. Example: Toast(ctx, "Saved", Dlg.LengthShort) wraps "Saved",
		/// calls the ICharSequence form with duration 0, then disposes the Java string.
		/// </summary>
		public static void Toast (global::Android.Content.Context context, string? msg, int duration)
		{
			global::Java.Lang.String? native_msg = msg == null ? null : new global::Java.Lang.String (msg);
			Toast (context, native_msg, duration);
			if (native_msg != null)
				native_msg.Dispose ();
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.utils.ui']/class[@name='Dlg']/field[@name='LENGTH_LONG']"
		[Register ("LENGTH_LONG")]
		public const /* int32 */ int LengthLong = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.utils.ui']/class[@name='Dlg']/field[@name='LENGTH_SHORT']"
		[Register ("LENGTH_SHORT")]
		public const /* int32 */ int LengthShort = (int) 0;
	}
}
