/*
 * Stand-in bindings of the Android API types that the parts name (android.* classes whose Java
 * stand-ins live in stubs/java/android), in the generated style, with only the members that are called.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract partial class Context : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/Context", typeof (Context));
		public override JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// Android's Context declares many abstract methods, and the Mono.Android binding binds
		/// them. This stub binds none, so ContextInvoker has nothing to forward.
		/// </summary>
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	internal class ContextInvoker : Context {
		public ContextInvoker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public partial class Intent : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/Intent", typeof (Intent));
		public override JniPeerMembers JniPeerMembers => _members;
		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Generated Mono.Android constructors return at once when Handle is already set, as the
		/// Activity constructor below does. This one has no such check, so it always creates a new
		/// Java Intent, even for a subclass instance whose Java peer already exists.
		/// </summary>
		public unsafe Intent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}

namespace Android.OS {
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/os/Bundle", typeof (Bundle));
		public override JniPeerMembers JniPeerMembers => _members;
		internal Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Like the Intent constructor, this one does not check for an existing Handle before it
		/// creates a Java Bundle, unlike the generated binding.
		/// </summary>
		public unsafe Bundle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}

	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed partial class Parcel : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/os/Parcel", typeof (Parcel));
		public override JniPeerMembers JniPeerMembers => _members;
		internal Parcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Flags]
	public enum ParcelableWriteFlags { None = 0, ReturnValue = 1 }

	[Register ("android/os/Parcelable", "", "Android.OS.IParcelableInvoker")]
	public interface IParcelable : IJavaObject, IJavaPeerable {
		[Register ("describeContents", "()I", "GetDescribeContentsHandler:Android.OS.IParcelableInvoker, Mono.Android")]
		int DescribeContents ();
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler:Android.OS.IParcelableInvoker, Mono.Android")]
		void WriteToParcel (Parcel? dest, [GeneratedEnum] ParcelableWriteFlags flags);
	}

	[Register ("android/os/Parcelable", DoNotGenerateAcw = true)]
	internal class IParcelableInvoker : Java.Lang.Object, IParcelable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/os/Parcelable", typeof (IParcelableInvoker));
		public override JniPeerMembers JniPeerMembers => _members;
		public IParcelableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_describeContents;
		static Delegate GetDescribeContentsHandler () => cb_describeContents ??= JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_DescribeContents));
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this) => GetObject<IParcelable> (native__this, JniHandleOwnership.DoNotTransfer)!.DescribeContents ();

		static Delegate? cb_writeToParcel;
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler () => cb_writeToParcel ??= JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, int> (n_WriteToParcel));
		static void n_WriteToParcel (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int flags)
			=> GetObject<IParcelable> (native__this, JniHandleOwnership.DoNotTransfer)!.WriteToParcel (GetObject<Parcel> (native_dest, JniHandleOwnership.DoNotTransfer), (ParcelableWriteFlags) flags);

		public unsafe int DescribeContents () => _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);

		public unsafe void WriteToParcel (Parcel? dest, ParcelableWriteFlags flags)
		{
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (dest == null ? IntPtr.Zero : dest.Handle);
			__args [1] = new JniArgumentValue ((int) flags);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
		}
	}

	[Register ("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
	public interface IParcelableCreator : IJavaObject, IJavaPeerable {
		[Register ("createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", "GetCreateFromParcel_Landroid_os_Parcel_Handler:Android.OS.IParcelableCreatorInvoker, Mono.Android")]
		Java.Lang.Object? CreateFromParcel (Parcel? source);
	}

	[Register ("android/os/Parcelable$Creator", DoNotGenerateAcw = true)]
	internal class IParcelableCreatorInvoker : Java.Lang.Object, IParcelableCreator {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/os/Parcelable$Creator", typeof (IParcelableCreatorInvoker));
		public override JniPeerMembers JniPeerMembers => _members;
		public IParcelableCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_createFromParcel;
		static Delegate GetCreateFromParcel_Landroid_os_Parcel_Handler () => cb_createFromParcel ??= JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_CreateFromParcel));
		static IntPtr n_CreateFromParcel (IntPtr jnienv, IntPtr native__this, IntPtr native_source)
			=> JNIEnv.ToLocalJniHandle (GetObject<IParcelableCreator> (native__this, JniHandleOwnership.DoNotTransfer)!.CreateFromParcel (GetObject<Parcel> (native_source, JniHandleOwnership.DoNotTransfer)));

		public unsafe Java.Lang.Object? CreateFromParcel (Parcel? source)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (source == null ? IntPtr.Zero : source.Handle);
			return GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeAbstractObjectMethod ("createFromParcel.(Landroid/os/Parcel;)Ljava/lang/Object;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Android.Net {
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract partial class Uri : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/net/Uri", typeof (Uri));
		public override JniPeerMembers JniPeerMembers => _members;
		protected Uri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static unsafe Uri? Parse (string? uriString)
		{
			var s = JNIEnv.NewString (uriString);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (s);
				return GetObject<Uri> (_members.StaticMethods.InvokeObjectMethod ("parse.(Ljava/lang/String;)Landroid/net/Uri;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (s);
			}
		}
	}

	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	internal class UriInvoker : Uri {
		public UriInvoker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.Database {
	[Register ("android/database/Cursor", "", "Android.Database.ICursorInvoker")]
	public partial interface ICursor : IJavaObject, IJavaPeerable {
	}

	[Register ("android/database/Cursor", DoNotGenerateAcw = true)]
	internal partial class ICursorInvoker : Java.Lang.Object, ICursor {
		/// <summary>
		/// Cursor has many methods in Android and in the Mono.Android binding. The stub interface
		/// declares none, so this invoker forwards nothing.
		/// </summary>
		public ICursorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("android/database/MatrixCursor", DoNotGenerateAcw = true)]
	public partial class MatrixCursor : Java.Lang.Object, ICursor {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/database/MatrixCursor", typeof (MatrixCursor));
		public override JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// The Mono.Android MatrixCursor has public constructors that take the column names. This
		/// stub has only the handle constructor, so managed code cannot create one.
		/// </summary>
		protected MatrixCursor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.App {
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public partial class Activity : Android.Content.Context {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/app/Activity", typeof (Activity));
		public override JniPeerMembers JniPeerMembers => _members;
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe Activity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}

	[Register ("android/app/Dialog", DoNotGenerateAcw = true)]
	public partial class Dialog : Java.Lang.Object, Android.Content.IDialogInterface {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/app/Dialog", typeof (Dialog));
		public override JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// Android's Dialog and its Mono.Android binding have Cancel, Dismiss and Show. This stub
		/// binds none of them, even though the class implements IDialogInterface.
		/// </summary>
		protected Dialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("android/app/AlertDialog", DoNotGenerateAcw = true)]
	public partial class AlertDialog : Dialog {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/app/AlertDialog", typeof (AlertDialog));
		public override JniPeerMembers JniPeerMembers => _members;
		protected AlertDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("android/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/app/AlertDialog$Builder", typeof (Builder));
			public override JniPeerMembers JniPeerMembers => _members;
			/// <summary>
			/// The Mono.Android Builder has public constructors that take a Context, and setter
			/// methods that return the builder. This stub has only the handle constructor.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}

namespace Android.Widget {
	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public partial class LinearLayout : Android.Views.View {
		/// <summary>
		/// In Android and in Mono.Android, LinearLayout derives from ViewGroup. This stub derives
		/// straight from View, so a cast or type check against ViewGroup does not match it here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/LinearLayout", typeof (LinearLayout));
		public override JniPeerMembers JniPeerMembers => _members;
		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.Util {
	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public interface IAttributeSet : IJavaObject, IJavaPeerable {
	}

	[Register ("android/util/AttributeSet", DoNotGenerateAcw = true)]
	internal class IAttributeSetInvoker : Java.Lang.Object, IAttributeSet {
		public IAttributeSetInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace _Microsoft.Android.Resource.Designer {
	/// <summary>The app's resource ids (on a phone, made by the Android build from the app's resources).</summary>
	public class Resource {
	}
}
