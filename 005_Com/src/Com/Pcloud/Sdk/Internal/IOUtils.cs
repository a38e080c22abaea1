/*
 * Exposes one static Java helper that closes a Java closeable object by passing the managed
 * wrapper's handle straight through JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace Com.Pcloud.Sdk.Internal {
	[global::Android.Runtime.Register ("com/pcloud/sdk/internal/IOUtils", DoNotGenerateAcw=true)]
	public sealed class IOUtils : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pcloud/sdk/internal/IOUtils", typeof (IOUtils));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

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
		/// Wraps an existing reference only; the class is used for its static method, and managed
		/// code never constructs one.
		/// </summary>
		internal IOUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("closeQuietly", "(Ljava/io/Closeable;)V", "")]
		public static unsafe void CloseQuietly (global::Java.IO.ICloseable? closeable)
		{
			// The id joins the Java method name with its JNI signature: one Closeable argument and
			// a void result.
			const string __id = "closeQuietly.(Ljava/io/Closeable;)V";
			try {
				// One argument slot on the stack, freed automatically when the method returns.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null closeable is sent as a zero handle, which Java receives as null; a
				// non-null value must be a Java.Lang.Object wrapper, or the cast throws
				// InvalidCastException.
				__args [0] = new JniArgumentValue ((closeable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) closeable).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the wrapper reachable until the static call returns, so its handle is not
				// released while Java is still using it.
				GC.KeepAlive (closeable);
			}
		}
	}
}
