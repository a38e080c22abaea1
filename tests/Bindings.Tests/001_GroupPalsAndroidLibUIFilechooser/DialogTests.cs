/*
 * Calls the file chooser's dialog helpers (Dlg, ContextMenuUtils, Utils) with an Activity, then
 * checks the last dialog or toast that was recorded as shown. Because Dialog.LastShownDialog and
 * Toast.LastShownToast are static, each check reads them right after the call under test. The
 * constructor puts four string resources on Context before each test, so every helper that takes a
 * resource id resolves to known text. A single Listeners object logs every callback into one
 * string, so a test can assert both which callbacks ran and in what order, such as
 * "dismiss;cancel;".
 */
using System;
using Android.App;
using Android.Content;
using Android.Widget;
using Group.Pals.Android.Lib.UI.Filechooser.Utils;
using Group.Pals.Android.Lib.UI.Filechooser.Utils.UI;
using Xunit;

namespace Bindings.Tests.P001 {
	/// <summary>Dlg, ContextMenuUtils and Utils against the stand-in's dialogs, toasts, resources and permissions.</summary>
	public class DialogTests {
		const int Positive = -1, Negative = -2; // DialogInterface.BUTTON_POSITIVE, BUTTON_NEGATIVE
		/// <summary>
		/// These ids are the ones the constructor registers; 0x7f0bffff, used in
		/// AMissingStringResourceIsAnError, is deliberately not among them.
		/// </summary>
		const int Hello = 0x7f0b1001, Copy = 0x7f0b1002, Delete = 0x7f0b1003, Title = 0x7f0b1004;

		/// <summary>
		/// Implements all four listener interfaces, so the same instance can be passed as both the
		/// click and the cancel listener. Each callback appends a tagged entry to Log; for example,
		/// a positive click appends "click-1;".
		/// </summary>
		sealed class Listeners : Java.Lang.Object, IDialogInterfaceOnClickListener, IDialogInterfaceOnCancelListener, IDialogInterfaceOnDismissListener, ContextMenuUtils.IOnMenuItemClickListener {
			public string Log = "";
			public void OnClick (IDialogInterface? dialog, int which) => Log += "click" + which + ";";
			public void OnCancel (IDialogInterface? dialog) => Log += "cancel;";
			public void OnDismiss (IDialogInterface? dialog) => Log += "dismiss;";
			/// <summary>
			/// This is the context menu callback. p0 is the chosen item's resource id, not its
			/// position, so ClickItem (1) on { Copy, Delete } logs "item" + Delete.
			/// </summary>
			public void OnClick (int p0) => Log += "item" + p0 + ";";
		}

		readonly Activity activity = new Activity ();

		/// <summary>
		/// xUnit builds a new instance for each test, so these strings are put again before every
		/// test.
		/// </summary>
		public DialogTests ()
		{
			Context.PutString (Hello, "Hello from resources");
			Context.PutString (Copy, "Copy");
			Context.PutString (Delete, "Delete");
			Context.PutString (Title, "Actions");
		}

		/// <summary>
		/// Reads the static last-shown dialog, so it always refers to the dialog shown most
		/// recently by the preceding call.
		/// </summary>
		static AlertDialog Shown () => (AlertDialog) Dialog.LastShownDialog!;

		[Fact]
		public void ToastShowsTheTextOrTheStringResource ()
		{
			Dlg.Toast (activity, "saved", Dlg.LengthLong);
			Assert.Equal ("saved", Toast.LastShownToast!.Text);
			Assert.Equal (Dlg.LengthLong, Toast.LastShownToast!.Duration);
			Dlg.Toast (activity, Hello, Dlg.LengthShort);
			Assert.Equal ("Hello from resources", Toast.LastShownToast!.Text);
		}

		[Fact]
		public void InfoAndErrorDialogsShowTheirMessageAndReachTheListeners ()
		{
			var l = new Listeners ();
			Dlg.ShowInfo (activity, Hello);
			Assert.Equal ("Hello from resources", Shown ().Message);
			Dlg.ShowInfo (activity, "plain", l);
			Assert.Equal ("plain", Shown ().Message);
			// The info dialog reports the negative button only as a dismissal. The error dialog
			// below reports it as a cancel, so the shared log grows from "dismiss;" to
			// "dismiss;cancel;".
			Shown ().ClickButton (Negative);
			Assert.Equal ("dismiss;", l.Log);
			Dlg.ShowError (activity, Hello, l);
			Shown ().ClickButton (Negative);
			Assert.Equal ("dismiss;cancel;", l.Log);
			// No listener is passed here. The message only has to contain the exception's text,
			// not equal it.
			Dlg.ShowUnknownError (activity, new Java.Lang.Exception ("disk gone"), null);
			Assert.Contains ("disk gone", Shown ().Message);
		}

		[Fact]
		public void AMissingStringResourceIsAnError ()
		{
			// No string is registered under this id, so resolving it must fail with a Java
			// throwable rather than show an empty dialog.
			Assert.ThrowsAny<Java.Lang.Throwable> (() => Dlg.ShowInfo (activity, 0x7f0bffff));
		}

		[Fact]
		public void ConfirmYesnoReachesTheClickOrTheCancelListener ()
		{
			var yes = new Listeners ();
			Dlg.ConfirmYesno (activity, "Delete it?", yes, yes);
			Assert.Equal ("Delete it?", Shown ().Message);
			// Positive is -1, so the log reads "click" + which, which gives "click-1;".
			Shown ().ClickButton (Positive);
			Assert.Equal ("click-1;", yes.Log);
			var no = new Listeners ();
			Dlg.ConfirmYesno (activity, "Delete it?", no, no);
			// The negative button goes to the cancel listener, not to OnClick, and the dialog must
			// be closed afterwards.
			Shown ().ClickButton (Negative);
			Assert.Equal ("cancel;", no.Log);
			Assert.False (Shown ().IsShowing);
		}

		[Fact]
		public void NewDialogsBelongToTheContext ()
		{
			// NewDlg only creates the dialog. It counts as last shown only after Show, and
			// NewAlertDlg likewise returns a dialog that is not yet showing.
			var dlg = Dlg.NewDlg (activity)!;
			dlg.Show ();
			Assert.True (dlg.IsShowing);
			Assert.Same (dlg, Dialog.LastShownDialog);
			Assert.Equal ("m", Dlg.NewAlertDlgBuilder (activity)!.SetMessage ("m").Create ().Message);
			Assert.False (Dlg.NewAlertDlg (activity)!.IsShowing);
		}

		[Fact]
		public void ContextMenuShowsTheItemsAndReportsTheChosenId ()
		{
			var l = new Listeners ();
			// Title is given as a resource id and resolves to "Actions". The ints convert
			// implicitly to Java.Lang.Integer menu item ids.
			ContextMenuUtils.ShowContextMenu (activity, 0, Title, new Java.Lang.Integer [] { Copy, Delete }, l);
			Assert.Equal ("Actions", Shown ().Title);
			Assert.Equal (new [] { "Copy", "Delete" }, Shown ().Items);
			Shown ().ClickItem (1);
			Assert.Equal ("item" + Delete + ";", l.Log);

			int chosen = 0;
			// This overload takes a plain title and an event handler; e.P0 carries the chosen
			// item's id.
			ContextMenuUtils.ShowContextMenu (activity, 0, "Pick", new Java.Lang.Integer [] { Copy }, (s, e) => chosen = e.P0);
			Assert.Equal ("Pick", Shown ().Title);
			Shown ().ClickItem (0);
			Assert.Equal (Copy, chosen);
		}

		[Fact]
		public void HasPermissionsNeedsEveryPermissionGranted ()
		{
			// Permissions are shared state. Granting READ alone is not enough when WRITE is also
			// asked for, and the revoke leaves the state as it was found.
			Context.GrantPermission ("android.permission.READ_EXTERNAL_STORAGE");
			Assert.True (Utils.HasPermissions (activity, "android.permission.READ_EXTERNAL_STORAGE"));
			Assert.False (Utils.HasPermissions (activity, "android.permission.READ_EXTERNAL_STORAGE", "android.permission.WRITE_EXTERNAL_STORAGE"));
			Context.RevokePermission ("android.permission.READ_EXTERNAL_STORAGE");
			Assert.False (Utils.HasPermissions (activity, "android.permission.READ_EXTERNAL_STORAGE"));
			Assert.False (Utils.DoLog ());
		}
	}
}
