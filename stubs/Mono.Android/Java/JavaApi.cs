/*
 * Stand-in bindings of the few java.lang, java.io, java.util and java.security types that the parts
 * name, in the generated style, with only the members that are called.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
	public interface ICharSequence : IJavaObject, IJavaPeerable {
	}

	[Register ("java/lang/CharSequence", DoNotGenerateAcw = true)]
	internal class ICharSequenceInvoker : Object, ICharSequence {
		public ICharSequenceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/Comparable", "", "Java.Lang.IComparableInvoker")]
	public interface IComparable : IJavaObject, IJavaPeerable {
		[Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler:Java.Lang.IComparableInvoker, Mono.Android")]
		int CompareTo (Object? o);
	}

	[Register ("java/lang/Comparable", DoNotGenerateAcw = true)]
	internal class IComparableInvoker : Object, IComparable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Comparable", typeof (IComparableInvoker));
		public IComparableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public override JniPeerMembers JniPeerMembers => _members;

		static Delegate? cb_compareTo;
		static Delegate GetCompareTo_Ljava_lang_Object_Handler ()
			=> cb_compareTo ??= JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, int> (n_CompareTo));
		static int n_CompareTo (IntPtr jnienv, IntPtr native__this, IntPtr native_o)
			=> GetObject<IComparable> (native__this, JniHandleOwnership.DoNotTransfer)!.CompareTo (GetObject<Object> (native_o, JniHandleOwnership.DoNotTransfer));

		public unsafe int CompareTo (Object? o)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (o == null ? IntPtr.Zero : o.Handle);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("compareTo.(Ljava/lang/Object;)I", this, __args);
		}
	}

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Object, ICharSequence, IComparable {
		internal String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		/// <summary>
		/// Unlike the Mono.Android String, this class does not override JniPeerMembers.
		/// </summary>
		public String (string value) : base (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef) {}
		public override string ToString () => JNIEnv.GetString (Handle, JniHandleOwnership.DoNotTransfer) ?? "";
		/// <summary>
		/// The Mono.Android binding calls Java's compareTo, which throws NullPointerException for
		/// null and ClassCastException for a non-String. This stub compares in managed code by
		/// ordinal UTF-16 order, and never throws on those inputs. A null o compares as greater,
		/// and any other object is compared through its ToString text.
		/// </summary>
		public int CompareTo (Object? o) => string.CompareOrdinal (ToString (), o?.ToString ());
	}

	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	public abstract class Number : Object {
		protected Number (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Number, IComparable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Integer", typeof (Integer));
		public override JniPeerMembers JniPeerMembers => _members;
		internal Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The generated binding returns early when Handle is already set, and calls
		/// FinishCreateInstance after SetHandle. This stub does neither.
		/// </summary>
		public unsafe Integer (int value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		}

		public unsafe int IntValue () => _members.InstanceMethods.InvokeVirtualInt32Method ("intValue.()I", this, null);

		public unsafe int CompareTo (Object? o)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (o == null ? IntPtr.Zero : o.Handle);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("compareTo.(Ljava/lang/Integer;)I", this, __args);
		}

		public static implicit operator Integer (int value) => new Integer (value);
		public static explicit operator int (Integer value) => value.IntValue ();
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object, IComparable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Enum", typeof (Enum));
		/// <summary>
		/// Unlike the Mono.Android binding, this class does not override JniPeerMembers.
		/// </summary>
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public unsafe string? Name () => JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("name.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		public unsafe int Ordinal () => _members.InstanceMethods.InvokeVirtualInt32Method ("ordinal.()I", this, null);

		public unsafe int CompareTo (Object? o)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (o == null ? IntPtr.Zero : o.Handle);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("compareTo.(Ljava/lang/Enum;)I", this, __args);
		}
	}
}

namespace Java.IO {
	[Register ("java/io/Closeable", "", "Java.IO.ICloseableInvoker")]
	public interface ICloseable : IJavaObject, IJavaPeerable {
		[Register ("close", "()V", "GetCloseHandler:Java.IO.ICloseableInvoker, Mono.Android")]
		void Close ();
	}

	[Register ("java/io/Closeable", DoNotGenerateAcw = true)]
	internal class ICloseableInvoker : Java.Lang.Object, ICloseable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/io/Closeable", typeof (ICloseableInvoker));
		public ICloseableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public override JniPeerMembers JniPeerMembers => _members;

		static Delegate? cb_close;
		static Delegate GetCloseHandler () => cb_close ??= JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Close));
		static void n_Close (IntPtr jnienv, IntPtr native__this) => GetObject<ICloseable> (native__this, JniHandleOwnership.DoNotTransfer)!.Close ();

		public unsafe void Close () => _members.InstanceMethods.InvokeAbstractVoidMethod ("close.()V", this, null);
	}

	[Register ("java/io/InputStream", DoNotGenerateAcw = true)]
	public class InputStream : Java.Lang.Object, ICloseable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/io/InputStream", typeof (InputStream));
		public override JniPeerMembers JniPeerMembers => _members;
		protected InputStream (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public virtual unsafe void Close () => _members.InstanceMethods.InvokeVirtualVoidMethod ("close.()V", this, null);
	}

	[Register ("java/io/OutputStream", DoNotGenerateAcw = true)]
	public class OutputStream : Java.Lang.Object, ICloseable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/io/OutputStream", typeof (OutputStream));
		public override JniPeerMembers JniPeerMembers => _members;
		protected OutputStream (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public virtual unsafe void Close () => _members.InstanceMethods.InvokeVirtualVoidMethod ("close.()V", this, null);
	}
}

namespace Java.Util {
	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public class Date : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/Date", typeof (Date));
		public override JniPeerMembers JniPeerMembers => _members;
		protected Date (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// As with the other constructors here, there is no early return when Handle is already
		/// set, unlike the generated binding.
		/// </summary>
		public unsafe Date (long date) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (date);
			var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
		}

		public unsafe Date () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>Milliseconds since 1970-01-01 UTC.</summary>
		public virtual unsafe long Time => _members.InstanceMethods.InvokeVirtualInt64Method ("getTime.()J", this, null);
	}

	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed class Locale : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/Locale", typeof (Locale));
		public override JniPeerMembers JniPeerMembers => _members;
		internal Locale (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static unsafe Locale? ForLanguageTag (string languageTag)
		{
			var s = JNIEnv.NewString (languageTag);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (s);
				return GetObject<Locale> (_members.StaticMethods.InvokeObjectMethod ("forLanguageTag.(Ljava/lang/String;)Ljava/util/Locale;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (s);
			}
		}

		public unsafe string? ToLanguageTag () => JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("toLanguageTag.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	[Register ("java/util/UUID", DoNotGenerateAcw = true)]
	public sealed class UUID : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/UUID", typeof (UUID));
		public override JniPeerMembers JniPeerMembers => _members;
		internal UUID (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static unsafe UUID? RandomUUID () => GetObject<UUID> (_members.StaticMethods.InvokeObjectMethod ("randomUUID.()Ljava/util/UUID;", null).Handle, JniHandleOwnership.TransferLocalRef);

		public static unsafe UUID? FromString (string name)
		{
			var s = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (s);
				return GetObject<UUID> (_members.StaticMethods.InvokeObjectMethod ("fromString.(Ljava/lang/String;)Ljava/util/UUID;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (s);
			}
		}
	}
}

namespace Java.Security {
	[Register ("java/security/SecureRandom", DoNotGenerateAcw = true)]
	public class SecureRandom : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/security/SecureRandom", typeof (SecureRandom));
		public override JniPeerMembers JniPeerMembers => _members;
		protected SecureRandom (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Unlike the generated binding, this constructor does not return early when Handle is
		/// already set.
		/// </summary>
		public unsafe SecureRandom () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}

namespace Java.Util.Logging {
	/// <summary>java.util.logging.Logger: the parts import its namespace.</summary>
	[Register ("java/util/logging/Logger", DoNotGenerateAcw = true)]
	public class Logger : Java.Lang.Object {
		/// <summary>
		/// The Mono.Android Logger binds Java's static factory methods, such as getLogger, and its
		/// logging methods. This stub binds none, so it gives only the namespace and the type name.
		/// </summary>
		protected Logger (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
