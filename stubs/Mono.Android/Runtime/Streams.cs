/*
 * Stand-in for the runtime's stream bridges: InputStreamInvoker/OutputStreamInvoker (a .NET Stream
 * over a Java stream) and InputStreamAdapter/OutputStreamAdapter (a Java stream over a .NET Stream,
 * through the Java helpers mono.android.runtime.*StreamAdapter and their native methods).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime {
	public unsafe class InputStreamInvoker : Stream {
		readonly Java.Lang.Object stream;
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/io/InputStream", typeof (InputStreamInvoker));

		InputStreamInvoker (Java.Lang.Object stream) { this.stream = stream; }

		public static Stream? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> StreamTable.Wrap (handle, transfer, o => new InputStreamInvoker (o));

		public override int Read (byte [] buffer, int offset, int count)
		{
			if (count == 0)
				return 0;
			var arr = Jvm.NewPrimitiveArray (1, count);
			try {
				var a = stackalloc JniArgumentValue [3];
				a [0] = new JniArgumentValue (arr);
				a [1] = new JniArgumentValue (0);
				a [2] = new JniArgumentValue (count);
				int n = _members.InstanceMethods.InvokeAbstractInt32Method ("read.([BII)I", stream, a);
				if (n <= 0)
					return 0;
				fixed (byte* p = &buffer [offset])
					Jvm.GetRegion (1, arr, 0, n, p);
				return n;
			} finally {
				Jvm.DeleteLocalRef (arr);
			}
		}

		protected override void Dispose (bool disposing)
		{
			if (disposing && stream.Handle != IntPtr.Zero) {
				_members.InstanceMethods.InvokeAbstractVoidMethod ("close.()V", stream, null);
				stream.Dispose ();
			}
			base.Dispose (disposing);
		}

		public override bool CanRead => true;
		public override bool CanSeek => false;
		public override bool CanWrite => false;
		public override long Length => throw new NotSupportedException ();
		public override long Position { get => throw new NotSupportedException (); set => throw new NotSupportedException (); }
		public override void Flush () {}
		public override long Seek (long offset, SeekOrigin origin) => throw new NotSupportedException ();
		public override void SetLength (long value) => throw new NotSupportedException ();
		public override void Write (byte [] buffer, int offset, int count) => throw new NotSupportedException ();
	}

	public unsafe class OutputStreamInvoker : Stream {
		readonly Java.Lang.Object stream;
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/io/OutputStream", typeof (OutputStreamInvoker));

		OutputStreamInvoker (Java.Lang.Object stream) { this.stream = stream; }

		public static Stream? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> StreamTable.Wrap (handle, transfer, o => new OutputStreamInvoker (o));

		public override void Write (byte [] buffer, int offset, int count)
		{
			if (count == 0)
				return;
			var arr = Jvm.NewPrimitiveArray (1, count);
			try {
				fixed (byte* p = &buffer [offset])
					Jvm.SetRegion (1, arr, 0, count, p);
				var a = stackalloc JniArgumentValue [3];
				a [0] = new JniArgumentValue (arr);
				a [1] = new JniArgumentValue (0);
				a [2] = new JniArgumentValue (count);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("write.([BII)V", stream, a);
			} finally {
				Jvm.DeleteLocalRef (arr);
			}
		}

		public override void Flush () => _members.InstanceMethods.InvokeAbstractVoidMethod ("flush.()V", stream, null);

		protected override void Dispose (bool disposing)
		{
			if (disposing && stream.Handle != IntPtr.Zero) {
				_members.InstanceMethods.InvokeAbstractVoidMethod ("close.()V", stream, null);
				stream.Dispose ();
			}
			base.Dispose (disposing);
		}

		public override bool CanRead => false;
		public override bool CanSeek => false;
		public override bool CanWrite => true;
		public override long Length => throw new NotSupportedException ();
		public override long Position { get => throw new NotSupportedException (); set => throw new NotSupportedException (); }
		public override int Read (byte [] buffer, int offset, int count) => throw new NotSupportedException ();
		public override long Seek (long offset, SeekOrigin origin) => throw new NotSupportedException ();
		public override void SetLength (long value) => throw new NotSupportedException ();
	}

	/// <summary>The managed streams that Java adapters stand for, by id.</summary>
	internal static unsafe class StreamTable {
		static readonly Dictionary<long, Stream> streams = new Dictionary<long, Stream> ();
		static long next;
		static bool registered;

		public static long Add (Stream s)
		{
			lock (streams) {
				streams [++next] = s;
				return next;
			}
		}

		static Stream Get (long id)
		{
			lock (streams) {
				if (streams.TryGetValue (id, out var s))
					return s;
			}
			throw new ObjectDisposedException ("stream");
		}

		/// <summary>A .NET stream for a Java stream: the managed stream itself when Java's is one of our adapters.</summary>
		public static Stream? Wrap (IntPtr handle, JniHandleOwnership transfer, Func<Java.Lang.Object, Stream> invoker)
		{
			if (handle == IntPtr.Zero)
				return null;
			var o = Java.Lang.Object.GetObject<Java.Lang.Object> (handle, transfer)!;
			return Unwrap (o.Handle) ?? invoker (o);
		}

		/// <summary>The managed stream behind a Java adapter, or null.</summary>
		public static Stream? Unwrap (IntPtr handle)
		{
			foreach (var name in new [] { "mono/android/runtime/InputStreamAdapter", "mono/android/runtime/OutputStreamAdapter" }) {
				var cls = Jvm.FindClass (name);
				if (Jvm.IsInstanceOf (handle, cls)) {
					var f = Jvm.FieldId (cls, "id", "J", false);
					lock (streams) return streams.TryGetValue (Jvm.GetLongField (handle, f), out var s) ? s : null;
				}
			}
			return null;
		}

		public static IntPtr NewAdapter (string className, Stream s)
		{
			EnsureRegistered ();
			var cls = Jvm.FindClass (className);
			var ctor = Jvm.MethodId (cls, "<init>", "(J)V", false);
			var a = stackalloc JniArgumentValue [1];
			a [0] = new JniArgumentValue (Add (s));
			return Jvm.NewObject (cls, ctor, a);
		}

		static void Register (string className, (string name, string sig, IntPtr fn) [] methods)
		{
			var natives = new Jvm.JNINativeMethod [methods.Length];
			for (int i = 0; i < methods.Length; i++) {
				natives [i].name = Marshal.StringToCoTaskMemUTF8 (methods [i].name);
				natives [i].signature = Marshal.StringToCoTaskMemUTF8 (methods [i].sig);
				natives [i].fnPtr = methods [i].fn;
			}
			fixed (Jvm.JNINativeMethod* p = natives)
				if (Jvm.RegisterNatives (Jvm.FindClass (className), p, natives.Length) != 0)
					Jvm.Check ();
		}

		static void EnsureRegistered ()
		{
			lock (streams) {
				if (registered)
					return;
				registered = true;
			}
			Register ("mono/android/runtime/InputStreamAdapter", new [] {
				("n_read", "(J[BII)I", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, long, IntPtr, int, int, int>) &Read),
				("n_close", "(J)V", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, long, void>) &Close),
			});
			Register ("mono/android/runtime/OutputStreamAdapter", new [] {
				("n_write", "(J[BII)V", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, long, IntPtr, int, int, void>) &Write),
				("n_flush", "(J)V", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, long, void>) &Flush),
				("n_close", "(J)V", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, long, void>) &Close),
			});
		}

		[UnmanagedCallersOnly]
		static int Read (IntPtr env, IntPtr cls, long id, IntPtr array, int off, int len)
		{
			try {
				var buf = new byte [len];
				int n = Get (id).Read (buf, 0, len);
				if (n <= 0)
					return -1;
				fixed (byte* p = buf)
					Jvm.SetRegion (1, array, off, n, p);
				return n;
			} catch (Exception e) {
				Jvm.ThrowIntoJava (e as IOException ?? new IOException (e.Message, e));
				return -1;
			}
		}

		[UnmanagedCallersOnly]
		static void Write (IntPtr env, IntPtr cls, long id, IntPtr array, int off, int len)
		{
			try {
				var buf = new byte [len];
				fixed (byte* p = buf)
					Jvm.GetRegion (1, array, off, len, p);
				Get (id).Write (buf, 0, len);
			} catch (Exception e) {
				Jvm.ThrowIntoJava (e as IOException ?? new IOException (e.Message, e));
			}
		}

		[UnmanagedCallersOnly]
		static void Flush (IntPtr env, IntPtr cls, long id)
		{
			try {
				Get (id).Flush ();
			} catch (Exception e) {
				Jvm.ThrowIntoJava (e as IOException ?? new IOException (e.Message, e));
			}
		}

		[UnmanagedCallersOnly]
		static void Close (IntPtr env, IntPtr cls, long id)
		{
			try {
				Stream? s;
				lock (streams) {
					streams.TryGetValue (id, out s);
					streams.Remove (id);
				}
				s?.Dispose ();
			} catch (Exception e) {
				Jvm.ThrowIntoJava (e as IOException ?? new IOException (e.Message, e));
			}
		}
	}

	public static class InputStreamAdapter {
		public static IntPtr ToLocalJniHandle (Stream? value)
		{
			if (value == null)
				return IntPtr.Zero;
			// Given an InputStreamInvoker, this stub throws NotSupportedException, so callers must
			// pass the Java stream themselves. .NET for Android's
			// InputStreamAdapter.ToLocalJniHandle instead hands back the Java stream that the
			// invoker wraps.
			if (value is InputStreamInvoker)
				throw new NotSupportedException ("Pass the Java stream itself.");
			return StreamTable.NewAdapter ("mono/android/runtime/InputStreamAdapter", value);
		}
	}

	public static class OutputStreamAdapter {
		public static IntPtr ToLocalJniHandle (Stream? value)
		{
			if (value == null)
				return IntPtr.Zero;
			// This stub does not check for an OutputStreamInvoker, unlike .NET for Android, which
			// returns the wrapped Java stream. Here an invoker gets a new adapter, and its writes
			// run through managed code and back into the same Java stream.
			return StreamTable.NewAdapter ("mono/android/runtime/OutputStreamAdapter", value);
		}
	}
}
