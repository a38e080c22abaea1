/*
 * Exposes a Java class of static file-provider helpers to C# by forwarding each call through JNI.
 * A method packs its arguments into a stack-allocated JNI argument array: C# strings become new
 * Java local references, and Java-backed objects become their raw handles. It then invokes the
 * Java static method named by an exact name-and-signature string through the shared _members
 * table, and turns the returned reference back into a C# string or wrapper. Arguments are kept
 * alive until the call returns, and string references made for the call are deleted afterwards, so
 * each call runs in the order create, invoke, release. The two static properties read Java static
 * string-array fields through the same table.
 */
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Group.Pals.Android.Lib.UI.Filechooser.Providers {
	/// <summary>
	/// Binds this C# type to the named Java class; DoNotGenerateAcw = true means the Java class
	/// already exists, so no Java wrapper class is produced for this type.
	/// </summary>
	[global::Android.Runtime.Register ("group/pals/android/lib/ui/filechooser/providers/BaseFileProviderUtils", DoNotGenerateAcw = true)]
	public class BaseFileProviderUtils : Java.Lang.Object {
		/// <summary>
		/// The one lookup table for this Java class, shared by every member below; static methods,
		/// static fields and the constructor are all resolved through it by their descriptor
		/// strings.
		/// </summary>
		static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("group/pals/android/lib/ui/filechooser/providers/BaseFileProviderUtils", typeof (BaseFileProviderUtils));

		/// <summary>
		/// The Register name must match the Java static field so the runtime can associate this
		/// property with it.
		/// </summary>
		[global::Android.Runtime.Register ("BASE_FILE_CURSOR_COLUMNS")]
		public static IList<string> BaseFileCursorColumns {
			get {
				// "[Ljava/lang/String;" is the JNI descriptor for String[]; if it does not match
				// the Java field's declared type, the field lookup fails at run time. Each
				// property access performs a fresh JNI read; nothing is cached on the C# side.
				var fieldValue = _members.StaticFields.GetObjectValue ("BASE_FILE_CURSOR_COLUMNS.[Ljava/lang/String;");
				// TransferLocalRef hands the local reference returned by the field read over to
				// the array wrapper, which becomes responsible for releasing it.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (fieldValue.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Works the same way as BaseFileCursorColumns, but reads a different Java static String[]
		/// field.
		/// </summary>
		[global::Android.Runtime.Register ("CONNECTION_CHECK_CURSOR_COLUMNS")]
		public static IList<string> ConnectionCheckCursorColumns {
			get {
				// The descriptor after the dot must match the Java field's type exactly, as with
				// the other column property.
				var fieldValue = _members.StaticFields.GetObjectValue ("CONNECTION_CHECK_CURSOR_COLUMNS.[Ljava/lang/String;");
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (fieldValue.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the bound Java class, taken from the shared members table, for use by
		/// other code in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class of this binding to the runtime, which compares it with an
			// instance's actual class to tell when the instance belongs to a subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			// The managed counterpart of ThresholdClass: the C# type bound to the Java class,
			// taken from the members table.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object reference that already exists; the transfer value decides whether
		/// this wrapper takes ownership of the reference or leaves it with the caller.
		/// </summary>
		protected BaseFileProviderUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The base call starts with no handle, and the body then creates the Java object through
		/// the no-argument Java constructor "()V".
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseFileProviderUtils () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "()V";

			// If a Java instance is already bound to this object, creating another here would
			// orphan one of them, so construction stops.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than this class lets a derived C# type that maps to its own
			// Java class get an instance of that class.
			var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
			// The new local reference is handed to this wrapper before the Java constructor
			// finishes, so the object owns its handle from this point on.
			SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes the two-step creation started above, running the Java constructor against
			// the instance now bound to this object.
			_members.InstanceMethods.FinishCreateInstance (signature, this, null);
		}

		/// <summary>
		/// Maps a null argument to IntPtr.Zero, which JNI receives as a Java null, so callers can
		/// pass null without a NullReferenceException here.
		/// </summary>
		static IntPtr HandleOf (Java.Lang.Object value)
		{
			return value == null ? IntPtr.Zero : value.Handle;
		}

		/// <summary>
		/// Casting through object to Java.Lang.Object assumes every cursor passed in is a
		/// Java-backed peer; any other ICursor implementation throws InvalidCastException here. A
		/// null cursor becomes a Java null.
		/// </summary>
		static IntPtr HandleOf (global::Android.Database.ICursor cursor)
		{
			return cursor == null ? IntPtr.Zero : ((Java.Lang.Object) (object) cursor).Handle;
		}

		/// <summary>
		/// The descriptor "(Landroid/content/Context;Ljava/lang/String;I)V" means Context, String
		/// and int in, with no return value; the argument array below must follow that order.
		/// </summary>
		[global::Android.Runtime.Register ("cancelTask", "(Landroid/content/Context;Ljava/lang/String;I)V", "")]
		public static unsafe void CancelTask (global::Android.Content.Context context, string authority, int taskId)
		{
			// Created before the try block so the finally block can always delete it, even if the
			// invocation throws.
			IntPtr nativeAuthority = global::Android.Runtime.JNIEnv.NewString (authority);
			try {
				// One slot per Java parameter. For example, CancelTask(ctx, "x", 5) fills slot 0
				// with ctx's handle, slot 1 with a new Java string, and slot 2 with the jint 5.
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (HandleOf (context));
				args [1] = new JniArgumentValue (nativeAuthority);
				args [2] = new JniArgumentValue (taskId);
				_members.StaticMethods.InvokeVoidMethod ("cancelTask.(Landroid/content/Context;Ljava/lang/String;I)V", args);
			} finally {
				// Deleting the local reference stops repeated calls on one thread from filling the
				// JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeAuthority);
				// Keeps the managed context from being collected, and its Java reference released,
				// while the Java call still uses the raw handle taken from it.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// This overload takes a Context and a Uri; the overload below takes a cursor. Each one
		/// reaches a different Java method through its own signature string.
		/// </summary>
		[global::Android.Runtime.Register ("fileCanRead", "(Landroid/content/Context;Landroid/net/Uri;)Z", "")]
		public static unsafe bool FileCanRead (global::Android.Content.Context context, global::Android.Net.Uri uri)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (HandleOf (context));
				args [1] = new JniArgumentValue (HandleOf (uri));
				// The descriptor must match the Java method exactly, or the lookup fails when this
				// line runs; the Java boolean is returned directly as a C# bool.
				return _members.StaticMethods.InvokeBooleanMethod ("fileCanRead.(Landroid/content/Context;Landroid/net/Uri;)Z", args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Takes only a cursor, so the argument array has a single slot.
		/// </summary>
		[global::Android.Runtime.Register ("fileCanRead", "(Landroid/database/Cursor;)Z", "")]
		public static unsafe bool FileCanRead (global::Android.Database.ICursor cursor)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (HandleOf (cursor));
				return _members.StaticMethods.InvokeBooleanMethod ("fileCanRead.(Landroid/database/Cursor;)Z", args);
			} finally {
				GC.KeepAlive (cursor);
			}
		}

		/// <summary>
		/// Same pattern as FileCanRead with a Context and a Uri, but it calls fileCanWrite.
		/// </summary>
		[global::Android.Runtime.Register ("fileCanWrite", "(Landroid/content/Context;Landroid/net/Uri;)Z", "")]
		public static unsafe bool FileCanWrite (global::Android.Content.Context context, global::Android.Net.Uri uri)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (HandleOf (context));
				args [1] = new JniArgumentValue (HandleOf (uri));
				return _members.StaticMethods.InvokeBooleanMethod ("fileCanWrite.(Landroid/content/Context;Landroid/net/Uri;)Z", args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Cursor overload of FileCanWrite; the cursor is kept alive until the Java call returns.
		/// </summary>
		[global::Android.Runtime.Register ("fileCanWrite", "(Landroid/database/Cursor;)Z", "")]
		public static unsafe bool FileCanWrite (global::Android.Database.ICursor cursor)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (HandleOf (cursor));
				return _members.StaticMethods.InvokeBooleanMethod ("fileCanWrite.(Landroid/database/Cursor;)Z", args);
			} finally {
				GC.KeepAlive (cursor);
			}
		}

		/// <summary>
		/// Passes the context and uri handles in that order and returns the Java boolean result
		/// unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("fileExists", "(Landroid/content/Context;Landroid/net/Uri;)Z", "")]
		public static unsafe bool FileExists (global::Android.Content.Context context, global::Android.Net.Uri uri)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (HandleOf (context));
				args [1] = new JniArgumentValue (HandleOf (uri));
				return _members.StaticMethods.InvokeBooleanMethod ("fileExists.(Landroid/content/Context;Landroid/net/Uri;)Z", args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Returns a Uri wrapper built from the Java result, with the authority string passed as a
		/// temporary local reference.
		/// </summary>
		[global::Android.Runtime.Register ("getDefaultPath", "(Landroid/content/Context;Ljava/lang/String;)Landroid/net/Uri;", "")]
		public static unsafe global::Android.Net.Uri GetDefaultPath (global::Android.Content.Context context, string authority)
		{
			IntPtr nativeAuthority = global::Android.Runtime.JNIEnv.NewString (authority);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (HandleOf (context));
				args [1] = new JniArgumentValue (nativeAuthority);
				var result = _members.StaticMethods.InvokeObjectMethod ("getDefaultPath.(Landroid/content/Context;Ljava/lang/String;)Landroid/net/Uri;", args);
				// TransferLocalRef makes the returned wrapper own the local reference produced by
				// the call, so the caller does not release it.
				return Java.Lang.Object.GetObject<global::Android.Net.Uri> (result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeAuthority);
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// The Java String result is converted to a C# string; TransferLocalRef lets that
		/// conversion release the Java reference.
		/// </summary>
		[global::Android.Runtime.Register ("getFileName", "(Landroid/content/Context;Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string GetFileName (global::Android.Content.Context context, global::Android.Net.Uri uri)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (HandleOf (context));
				args [1] = new JniArgumentValue (HandleOf (uri));
				var result = _members.StaticMethods.InvokeObjectMethod ("getFileName.(Landroid/content/Context;Landroid/net/Uri;)Ljava/lang/String;", args);
				return global::Android.Runtime.JNIEnv.GetString (result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Cursor overload of GetFileName; the result is converted the same way.
		/// </summary>
		[global::Android.Runtime.Register ("getFileName", "(Landroid/database/Cursor;)Ljava/lang/String;", "")]
		public static unsafe string GetFileName (global::Android.Database.ICursor cursor)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (HandleOf (cursor));
				var result = _members.StaticMethods.InvokeObjectMethod ("getFileName.(Landroid/database/Cursor;)Ljava/lang/String;", args);
				return global::Android.Runtime.JNIEnv.GetString (result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (cursor);
			}
		}

		/// <summary>
		/// Returns the Java int unchanged; this code gives the number no meaning of its own.
		/// </summary>
		[global::Android.Runtime.Register ("getFileType", "(Landroid/content/Context;Landroid/net/Uri;)I", "")]
		public static unsafe int GetFileType (global::Android.Content.Context context, global::Android.Net.Uri uri)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (HandleOf (context));
				args [1] = new JniArgumentValue (HandleOf (uri));
				return _members.StaticMethods.InvokeInt32Method ("getFileType.(Landroid/content/Context;Landroid/net/Uri;)I", args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Cursor overload of GetFileType, passing the cursor handle as the only argument.
		/// </summary>
		[global::Android.Runtime.Register ("getFileType", "(Landroid/database/Cursor;)I", "")]
		public static unsafe int GetFileType (global::Android.Database.ICursor cursor)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (HandleOf (cursor));
				return _members.StaticMethods.InvokeInt32Method ("getFileType.(Landroid/database/Cursor;)I", args);
			} finally {
				GC.KeepAlive (cursor);
			}
		}

		/// <summary>
		/// Passes the context and uri handles in that order and wraps the returned Java Uri.
		/// </summary>
		[global::Android.Runtime.Register ("getParentFile", "(Landroid/content/Context;Landroid/net/Uri;)Landroid/net/Uri;", "")]
		public static unsafe global::Android.Net.Uri GetParentFile (global::Android.Content.Context context, global::Android.Net.Uri uri)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (HandleOf (context));
				args [1] = new JniArgumentValue (HandleOf (uri));
				var result = _members.StaticMethods.InvokeObjectMethod ("getParentFile.(Landroid/content/Context;Landroid/net/Uri;)Landroid/net/Uri;", args);
				return Java.Lang.Object.GetObject<global::Android.Net.Uri> (result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Takes no Java objects, only a string, so the finally block only deletes the string
		/// reference; no GC.KeepAlive is needed.
		/// </summary>
		[global::Android.Runtime.Register ("getProviderAuthority", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetProviderAuthority (string providerId)
		{
			IntPtr nativeProviderId = global::Android.Runtime.JNIEnv.NewString (providerId);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeProviderId);
				var result = _members.StaticMethods.InvokeObjectMethod ("getProviderAuthority.(Ljava/lang/String;)Ljava/lang/String;", args);
				return global::Android.Runtime.JNIEnv.GetString (result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeProviderId);
			}
		}

		/// <summary>
		/// Both a context handle and a new string reference are passed, so the finally block both
		/// deletes the string and keeps the context alive.
		/// </summary>
		[global::Android.Runtime.Register ("getProviderIconId", "(Landroid/content/Context;Ljava/lang/String;)I", "")]
		public static unsafe int GetProviderIconId (global::Android.Content.Context context, string providerId)
		{
			IntPtr nativeProviderId = global::Android.Runtime.JNIEnv.NewString (providerId);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (HandleOf (context));
				args [1] = new JniArgumentValue (nativeProviderId);
				return _members.StaticMethods.InvokeInt32Method ("getProviderIconId.(Landroid/content/Context;Ljava/lang/String;)I", args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeProviderId);
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Like GetProviderAuthority: one string argument in and a converted string out.
		/// </summary>
		[global::Android.Runtime.Register ("getProviderId", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetProviderId (string authority)
		{
			IntPtr nativeAuthority = global::Android.Runtime.JNIEnv.NewString (authority);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeAuthority);
				var result = _members.StaticMethods.InvokeObjectMethod ("getProviderId.(Ljava/lang/String;)Ljava/lang/String;", args);
				return global::Android.Runtime.JNIEnv.GetString (result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeAuthority);
			}
		}

		/// <summary>
		/// Passes the context first and the provider id second, matching the order in the
		/// descriptor.
		/// </summary>
		[global::Android.Runtime.Register ("getProviderName", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetProviderName (global::Android.Content.Context context, string providerId)
		{
			IntPtr nativeProviderId = global::Android.Runtime.JNIEnv.NewString (providerId);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (HandleOf (context));
				args [1] = new JniArgumentValue (nativeProviderId);
				var result = _members.StaticMethods.InvokeObjectMethod ("getProviderName.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", args);
				return global::Android.Runtime.JNIEnv.GetString (result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeProviderId);
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Like GetParentFile: it takes a Context and a Uri and wraps the Uri the Java method
		/// returns.
		/// </summary>
		[global::Android.Runtime.Register ("getRealUri", "(Landroid/content/Context;Landroid/net/Uri;)Landroid/net/Uri;", "")]
		public static unsafe global::Android.Net.Uri GetRealUri (global::Android.Content.Context context, global::Android.Net.Uri uri)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (HandleOf (context));
				args [1] = new JniArgumentValue (HandleOf (uri));
				var result = _members.StaticMethods.InvokeObjectMethod ("getRealUri.(Landroid/content/Context;Landroid/net/Uri;)Landroid/net/Uri;", args);
				return Java.Lang.Object.GetObject<global::Android.Net.Uri> (result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Cursor overload of GetRealUri.
		/// </summary>
		[global::Android.Runtime.Register ("getRealUri", "(Landroid/database/Cursor;)Landroid/net/Uri;", "")]
		public static unsafe global::Android.Net.Uri GetRealUri (global::Android.Database.ICursor cursor)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (HandleOf (cursor));
				var result = _members.StaticMethods.InvokeObjectMethod ("getRealUri.(Landroid/database/Cursor;)Landroid/net/Uri;", args);
				return Java.Lang.Object.GetObject<global::Android.Net.Uri> (result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (cursor);
			}
		}

		/// <summary>
		/// Has a cursor overload only; it wraps the Java Uri the call returns.
		/// </summary>
		[global::Android.Runtime.Register ("getUri", "(Landroid/database/Cursor;)Landroid/net/Uri;", "")]
		public static unsafe global::Android.Net.Uri GetUri (global::Android.Database.ICursor cursor)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (HandleOf (cursor));
				var result = _members.StaticMethods.InvokeObjectMethod ("getUri.(Landroid/database/Cursor;)Landroid/net/Uri;", args);
				return Java.Lang.Object.GetObject<global::Android.Net.Uri> (result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (cursor);
			}
		}

		/// <summary>
		/// uri1 and uri2 are forwarded to the Java method in the same order, so swapping them at
		/// the call site changes which one is tested as the ancestor.
		/// </summary>
		[global::Android.Runtime.Register ("isAncestorOf", "(Landroid/content/Context;Landroid/net/Uri;Landroid/net/Uri;)Z", "")]
		public static unsafe bool IsAncestorOf (global::Android.Content.Context context, global::Android.Net.Uri uri1, global::Android.Net.Uri uri2)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (HandleOf (context));
				args [1] = new JniArgumentValue (HandleOf (uri1));
				args [2] = new JniArgumentValue (HandleOf (uri2));
				return _members.StaticMethods.InvokeBooleanMethod ("isAncestorOf.(Landroid/content/Context;Landroid/net/Uri;Landroid/net/Uri;)Z", args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (uri1);
				// Three Java-backed arguments are passed, so each is kept alive separately until
				// the call has returned.
				GC.KeepAlive (uri2);
			}
		}

		/// <summary>
		/// Forwards the context and uri handles and returns the Java boolean.
		/// </summary>
		[global::Android.Runtime.Register ("isDirectory", "(Landroid/content/Context;Landroid/net/Uri;)Z", "")]
		public static unsafe bool IsDirectory (global::Android.Content.Context context, global::Android.Net.Uri uri)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (HandleOf (context));
				args [1] = new JniArgumentValue (HandleOf (uri));
				return _members.StaticMethods.InvokeBooleanMethod ("isDirectory.(Landroid/content/Context;Landroid/net/Uri;)Z", args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Cursor overload of IsDirectory.
		/// </summary>
		[global::Android.Runtime.Register ("isDirectory", "(Landroid/database/Cursor;)Z", "")]
		public static unsafe bool IsDirectory (global::Android.Database.ICursor cursor)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (HandleOf (cursor));
				return _members.StaticMethods.InvokeBooleanMethod ("isDirectory.(Landroid/database/Cursor;)Z", args);
			} finally {
				GC.KeepAlive (cursor);
			}
		}

		/// <summary>
		/// Forwards the context and uri handles and returns the Java boolean.
		/// </summary>
		[global::Android.Runtime.Register ("isFile", "(Landroid/content/Context;Landroid/net/Uri;)Z", "")]
		public static unsafe bool IsFile (global::Android.Content.Context context, global::Android.Net.Uri uri)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (HandleOf (context));
				args [1] = new JniArgumentValue (HandleOf (uri));
				return _members.StaticMethods.InvokeBooleanMethod ("isFile.(Landroid/content/Context;Landroid/net/Uri;)Z", args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Cursor overload of IsFile.
		/// </summary>
		[global::Android.Runtime.Register ("isFile", "(Landroid/database/Cursor;)Z", "")]
		public static unsafe bool IsFile (global::Android.Database.ICursor cursor)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (HandleOf (cursor));
				return _members.StaticMethods.InvokeBooleanMethod ("isFile.(Landroid/database/Cursor;)Z", args);
			} finally {
				GC.KeepAlive (cursor);
			}
		}

		[global::Android.Runtime.Register ("newBaseFileCursor", "()Landroid/database/MatrixCursor;", "")]
		public static unsafe global::Android.Database.MatrixCursor NewBaseFileCursor ()
		{
			// The method takes no parameters, so null stands in place of an argument array.
			var result = _members.StaticMethods.InvokeObjectMethod ("newBaseFileCursor.()Landroid/database/MatrixCursor;", null);
			// The returned MatrixCursor wrapper owns the local reference produced by the call.
			return Java.Lang.Object.GetObject<global::Android.Database.MatrixCursor> (result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("newClosedCursor", "()Landroid/database/MatrixCursor;", "")]
		public static unsafe global::Android.Database.MatrixCursor NewClosedCursor ()
		{
			// Same no-argument pattern as NewBaseFileCursor, calling a different Java method.
			var result = _members.StaticMethods.InvokeObjectMethod ("newClosedCursor.()Landroid/database/MatrixCursor;", null);
			return Java.Lang.Object.GetObject<global::Android.Database.MatrixCursor> (result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("registerProviderInfo", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void RegisterProviderInfo (string id, string authority)
		{
			// Two string references are created; both are deleted in the finally block whether or
			// not the call succeeds.
			IntPtr nativeId = global::Android.Runtime.JNIEnv.NewString (id);
			IntPtr nativeAuthority = global::Android.Runtime.JNIEnv.NewString (authority);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (nativeId);
				args [1] = new JniArgumentValue (nativeAuthority);
				// The id comes first and the authority second, matching the parameter order in the
				// "(Ljava/lang/String;Ljava/lang/String;)V" descriptor.
				_members.StaticMethods.InvokeVoidMethod ("registerProviderInfo.(Ljava/lang/String;Ljava/lang/String;)V", args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeAuthority);
			}
		}
	}
}
