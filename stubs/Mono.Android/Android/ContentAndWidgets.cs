/*
 * Stand-in bindings, in the generated style, of the members of the android.* stand-ins that the file
 * chooser part's jobs and tests call: string resources and permissions of a Context, Parcel, Uri,
 * Cursor, dialogs, toasts and views. The stand-in readers (a dialog's message and buttons, the last
 * shown dialog or toast) let a caller read what a person would see and press what a person would press.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Android.Content {
	public abstract partial class Context {
		/// <summary>Adds a text to the app's string resources (stand-in).</summary>
		public static unsafe void PutString (int resId, string? text)
		{
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (resId);
				__args [1] = new JniArgumentValue (native_text);
				_members.StaticMethods.InvokeVoidMethod ("putString.(ILjava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>Grants a permission to the app, as a person would in the system settings (stand-in).</summary>
		public static unsafe void GrantPermission (string permission) => Permission ("grantPermission.(Ljava/lang/String;)V", permission);

		public static unsafe void RevokePermission (string permission) => Permission ("revokePermission.(Ljava/lang/String;)V", permission);

		static unsafe void Permission (string id, string permission)
		{
			IntPtr native_permission = JNIEnv.NewString (permission);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_permission);
				_members.StaticMethods.InvokeVoidMethod (id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_permission);
			}
		}
	}
}

namespace Android.OS {
	public sealed partial class Parcel {
		public static unsafe Parcel Obtain ()
			=> GetObject<Parcel> (_members.StaticMethods.InvokeObjectMethod ("obtain.()Landroid/os/Parcel;", null).Handle, JniHandleOwnership.TransferLocalRef)!;

		public unsafe void SetDataPosition (int pos)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pos);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setDataPosition.(I)V", this, __args);
		}
	}
}

namespace Android.Net {
	public abstract partial class Uri {
		public unsafe string? LastPathSegment
			=> JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLastPathSegment.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

		public unsafe string? Path
			=> JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPath.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}
}

namespace Android.Database {
	public partial interface ICursor {
		/// <summary>
		/// ICursor declares only these six members in this stub. Android's Cursor also has
		/// getColumnIndex, the other moveTo methods and typed getters such as getInt, none of which
		/// are bound here.
		/// </summary>
		int Count { [Register ("getCount", "()I", "")] get; }
		bool IsClosed { [Register ("isClosed", "()Z", "")] get; }
		[Register ("moveToFirst", "()Z", "")] bool MoveToFirst ();
		[Register ("getColumnNames", "()[Ljava/lang/String;", "")] string []? GetColumnNames ();
		[Register ("getString", "(I)Ljava/lang/String;", "")] string? GetString (int columnIndex);
		[Register ("close", "()V", "")] void Close ();
	}

	/// <summary>The calls of a Cursor, shared by the cursor bindings.</summary>
	static class CursorCalls {
		internal static unsafe int Count (JniPeerMembers m, IJavaPeerable self) => m.InstanceMethods.InvokeAbstractInt32Method ("getCount.()I", self, null);
		internal static unsafe bool IsClosed (JniPeerMembers m, IJavaPeerable self) => m.InstanceMethods.InvokeAbstractBooleanMethod ("isClosed.()Z", self, null);
		internal static unsafe bool MoveToFirst (JniPeerMembers m, IJavaPeerable self) => m.InstanceMethods.InvokeAbstractBooleanMethod ("moveToFirst.()Z", self, null);
		internal static unsafe void Close (JniPeerMembers m, IJavaPeerable self) => m.InstanceMethods.InvokeAbstractVoidMethod ("close.()V", self, null);

		internal static unsafe string []? GetColumnNames (JniPeerMembers m, IJavaPeerable self)
		{
			var __rm = m.InstanceMethods.InvokeAbstractObjectMethod ("getColumnNames.()[Ljava/lang/String;", self, null);
			try {
				return JNIEnv.GetArray<string> (__rm.Handle);
			} finally {
				JNIEnv.DeleteLocalRef (__rm.Handle);
			}
		}

		internal static unsafe string? GetString (JniPeerMembers m, IJavaPeerable self, int columnIndex)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (columnIndex);
			return JNIEnv.GetString (m.InstanceMethods.InvokeAbstractObjectMethod ("getString.(I)Ljava/lang/String;", self, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	internal partial class ICursorInvoker {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/database/Cursor", typeof (ICursorInvoker));
		public override JniPeerMembers JniPeerMembers => _members;
		public int Count => CursorCalls.Count (_members, this);
		public bool IsClosed => CursorCalls.IsClosed (_members, this);
		public bool MoveToFirst () => CursorCalls.MoveToFirst (_members, this);
		public string []? GetColumnNames () => CursorCalls.GetColumnNames (_members, this);
		public string? GetString (int columnIndex) => CursorCalls.GetString (_members, this, columnIndex);
		public void Close () => CursorCalls.Close (_members, this);
	}

	public partial class MatrixCursor {
		public int Count => CursorCalls.Count (_members, this);
		public bool IsClosed => CursorCalls.IsClosed (_members, this);
		public bool MoveToFirst () => CursorCalls.MoveToFirst (_members, this);
		public string []? GetColumnNames () => CursorCalls.GetColumnNames (_members, this);
		public string? GetString (int columnIndex) => CursorCalls.GetString (_members, this, columnIndex);
		public void Close () => CursorCalls.Close (_members, this);

		[Register ("addRow", "([Ljava/lang/Object;)V", "")]
		public unsafe void AddRow (Java.Lang.Object? []? columnValues)
		{
			IntPtr native_columnValues = JNIEnv.NewArray (columnValues);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_columnValues);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addRow.([Ljava/lang/Object;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_columnValues);
			}
		}
	}
}

namespace Android.App {
	public partial class Dialog {
		/// <summary>The dialog shown last, or null (stand-in reader).</summary>
		public static unsafe Dialog? LastShownDialog
			=> GetObject<Dialog> (_members.StaticMethods.InvokeObjectMethod ("getLastShownDialog.()Landroid/app/Dialog;", null).Handle, JniHandleOwnership.TransferLocalRef);

		public unsafe bool IsShowing => _members.InstanceMethods.InvokeVirtualBooleanMethod ("isShowing.()Z", this, null);

		/// <summary>
		/// Android's Dialog has setTitle but no getTitle, so this getter exists only in this stub.
		/// </summary>
		public unsafe string? Title
			=> GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTitle.()Ljava/lang/CharSequence;", this, null).Handle, JniHandleOwnership.TransferLocalRef)?.ToString ();

		public unsafe void Show () => _members.InstanceMethods.InvokeVirtualVoidMethod ("show.()V", this, null);

		public unsafe void Cancel () => _members.InstanceMethods.InvokeVirtualVoidMethod ("cancel.()V", this, null);
	}

	public partial class AlertDialog {
		/// <summary>
		/// Android's AlertDialog has setMessage but no getter for the message, so this one exists
		/// only in this stub.
		/// </summary>
		public unsafe string? Message
			=> GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMessage.()Ljava/lang/CharSequence;", this, null).Handle, JniHandleOwnership.TransferLocalRef)?.ToString ();

		/// <summary>The text of a button (DialogInterface.BUTTON_…: -1 positive, -2 negative), or null (stand-in reader).</summary>
		public unsafe string? GetButtonText (int whichButton)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (whichButton);
			return GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getButtonText.(I)Ljava/lang/CharSequence;", this, __args).Handle, JniHandleOwnership.TransferLocalRef)?.ToString ();
		}

		/// <summary>The list items shown, or null (stand-in reader).</summary>
		public unsafe IList<string>? Items {
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getItems.()[Ljava/lang/CharSequence;", this, null);
				try {
					return JNIEnv.GetArray<Java.Lang.Object> (__rm.Handle)?.Select (o => o.ToString ()!).ToList ();
				} finally {
					JNIEnv.DeleteLocalRef (__rm.Handle);
				}
			}
		}

		/// <summary>Presses a button as a person would (stand-in).</summary>
		public unsafe void ClickButton (int whichButton)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (whichButton);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("clickButton.(I)V", this, __args);
		}

		/// <summary>Chooses a list item as a person would (stand-in).</summary>
		public unsafe void ClickItem (int position)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (position);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("clickItem.(I)V", this, __args);
		}

		public partial class Builder {
			public unsafe Builder SetMessage (string? message)
			{
				IntPtr native_message = JNIEnv.NewString (message);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_message);
					return GetObject<Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setMessage.(Ljava/lang/CharSequence;)Landroid/app/AlertDialog$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_message);
				}
			}

			public unsafe AlertDialog Create ()
				=> GetObject<AlertDialog> (_members.InstanceMethods.InvokeVirtualObjectMethod ("create.()Landroid/app/AlertDialog;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
}

namespace Android.Views {
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/View", typeof (View));
		public override JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// View, TextView and EditText bind only the handle constructor, unlike Mono.Android, where
		/// they have public constructors taking a Context. Here they can only wrap existing Java
		/// views.
		/// </summary>
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>The focused view in this view's tree, or null.</summary>
		public unsafe View? FindFocus ()
			=> GetObject<View> (_members.InstanceMethods.InvokeVirtualObjectMethod ("findFocus.()Landroid/view/View;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}
}

namespace Android.Widget {
	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public partial class TextView : Android.Views.View {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/TextView", typeof (TextView));
		public override JniPeerMembers JniPeerMembers => _members;
		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>The text; setting it is typing it, as a person would.</summary>
		public unsafe string? Text {
			get => GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getText.()Ljava/lang/CharSequence;", this, null).Handle, JniHandleOwnership.TransferLocalRef)?.ToString ();
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setText.(Ljava/lang/CharSequence;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}

	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public partial class EditText : TextView {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/EditText", typeof (EditText));
		public override JniPeerMembers JniPeerMembers => _members;
		protected EditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("android/widget/Toast", DoNotGenerateAcw = true)]
	public partial class Toast : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/Toast", typeof (Toast));
		public override JniPeerMembers JniPeerMembers => _members;
		protected Toast (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>The toast shown last, or null (stand-in reader).</summary>
		public static unsafe Toast? LastShownToast
			=> GetObject<Toast> (_members.StaticMethods.InvokeObjectMethod ("getLastShownToast.()Landroid/widget/Toast;", null).Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// Android's Toast has setText but no text getter, so this one exists only in this stub.
		/// </summary>
		public unsafe string? Text
			=> GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getText.()Ljava/lang/CharSequence;", this, null).Handle, JniHandleOwnership.TransferLocalRef)?.ToString ();

		/// <summary>
		/// Duration is a read-only int here, unlike Mono.Android, where Toast.Duration is a
		/// settable property of type ToastLength.
		/// </summary>
		public unsafe int Duration => _members.InstanceMethods.InvokeVirtualInt32Method ("getDuration.()I", this, null);
	}
}
