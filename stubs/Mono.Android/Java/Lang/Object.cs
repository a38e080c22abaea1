/*
 * Stand-in for the runtime's Java.Lang.Object and Java.Lang.Throwable: a managed peer holding a
 * global reference to its Java object, and GetObject, which wraps a Java reference in the live peer
 * or in a new wrapper of the most derived registered type.
 */
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	/// <summary>The reference bookkeeping shared by Object and Throwable.</summary>
	internal static class Peers {
		public static IntPtr Adopt (object self, IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return IntPtr.Zero;
			IntPtr global = transfer == JniHandleOwnership.TransferGlobalRef ? value : Jvm.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				Jvm.DeleteLocalRef (value);
			TypeManager.AddPeer (global, self);
			return global;
		}

		public static void Release (object self, ref IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			TypeManager.RemovePeer (handle, self);
			Jvm.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}

		public static object? GetObject (IntPtr handle, JniHandleOwnership transfer, Type target)
		{
			if (handle == IntPtr.Zero)
				return null;
			var peer = TypeManager.PeerOf (handle);
			if (peer != null && target.IsInstanceOfType (peer)) {
				JNIEnv.DeleteRef (handle, transfer);
				return peer;
			}
			var type = TypeManager.ManagedTypeFor (handle, target);
			if (type == null) {
				JNIEnv.DeleteRef (handle, transfer);
				throw new InvalidCastException ($"No managed type for Java class '{JNIEnv.GetClassNameFromInstance (handle)}' fits '{target.FullName}'.");
			}
			var ctor = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			if (ctor == null) {
				JNIEnv.DeleteRef (handle, transfer);
				throw new NotSupportedException ($"Type '{type.FullName}' has no (IntPtr, JniHandleOwnership) constructor.");
			}
			try {
				return ctor.Invoke (new object [] { handle, transfer });
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}
	}

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IDisposable, IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		IntPtr handle;

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle, JniObjectReferenceType.Global);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		[Register (".ctor", "()V", "")]
		public unsafe Object ()
		{
			if (handle != IntPtr.Zero)
				return;
			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = Peers.Adopt (this, value, transfer);
		}

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T?) Peers.GetObject (handle, transfer, typeof (T));

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T?) Peers.GetObject (handle, transfer, typeof (T));

		public static object? GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
			=> Peers.GetObject (handle, transfer, type);

		/// <summary>
		/// Only Dispose releases the global reference in this stub, and the class has no finalizer.
		/// Mono.Android also frees the references of unreachable peers through its
		/// garbage-collector bridge.
		/// </summary>
		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			Peers.Release (this, ref handle);
		}

		[Register ("toString", "()Ljava/lang/String;", "GetToStringHandler")]
		public override unsafe string? ToString ()
		{
			if (handle == IntPtr.Zero)
				return base.ToString ();
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("toString.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler")]
		public virtual unsafe bool Equals (Object? obj)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : obj.Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("equals.(Ljava/lang/Object;)Z", this, __args);
		}

		public override bool Equals (object? obj)
		{
			if (ReferenceEquals (this, obj))
				return true;
			if (handle == IntPtr.Zero || !(obj is Object o))
				return false;
			return Equals (o);
		}

		[Register ("hashCode", "()I", "GetGetHashCodeHandler")]
		public override unsafe int GetHashCode ()
		{
			if (handle == IntPtr.Zero)
				return base.GetHashCode ();
			return _members.InstanceMethods.InvokeVirtualInt32Method ("hashCode.()I", this, null);
		}

		public static implicit operator Object? (string? value) => value == null ? null : new Java.Lang.String (value);
		public static implicit operator Object (int value) => new Java.Lang.Integer (value);
		public static explicit operator string? (Object? value) => value?.ToString ();

		public Java.Lang.Class Class => GetObject<Java.Lang.Class> (JNIEnv.GetObjectClass (handle), JniHandleOwnership.TransferLocalRef)!;
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object {
		internal Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public string Name => Jvm.ClassName (Handle).Replace ('/', '.');
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));
		IntPtr handle;

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle, JniObjectReferenceType.Global);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Throwable (string? message)
		{
			const string __id = "(Ljava/lang/String;)V";
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				// the most derived bound class's members make the Java object of that class
				var __m = JniPeerMembers;
				var __r = __m.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				__m.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = Peers.Adopt (this, value, transfer);
		}

		/// <summary>The Java message (getMessage ()).</summary>
		public override unsafe string Message {
			get {
				if (handle == IntPtr.Zero)
					return base.Message;
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMessage.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef) ?? "";
			}
		}

		public override unsafe string? StackTrace {
			get {
				var s = base.StackTrace;
				if (handle == IntPtr.Zero)
					return s;
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("toString.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef) + Environment.NewLine + s;
			}
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			Peers.Release (this, ref handle);
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Exception", typeof (Exception));
		public override JniPeerMembers JniPeerMembers => _members;
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public Exception (string? message) : base (message) {}
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/RuntimeException", typeof (RuntimeException));
		public override JniPeerMembers JniPeerMembers => _members;
		public RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public RuntimeException (string? message) : base (message) {}
	}
}

namespace Java.IO {
	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public class IOException : Java.Lang.Exception {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/io/IOException", typeof (IOException));
		public override JniPeerMembers JniPeerMembers => _members;
		public IOException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public IOException (string? message) : base (message) {}
	}
}
