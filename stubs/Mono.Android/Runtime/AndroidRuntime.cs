/*
 * Stand-in for the .NET for Android runtime's Android.Runtime API (JNIEnv, RegisterAttribute,
 * JniHandleOwnership, JNINativeWrapper, XAPeerMembers ...), over the desktop Java VM of Jvm.cs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string? Signature { get; set; }
		public string? Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
		public int ApiSince { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class GeneratedEnumAttribute : Attribute {}

	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue {
		[FieldOffset (0)] long j;
		[FieldOffset (0)] IntPtr l;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] byte z;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] short s;
		[FieldOffset (0)] char c;
		public JValue (bool value) { this = default; z = value ? (byte) 1 : (byte) 0; }
		public JValue (int value) { this = default; i = value; }
		public JValue (long value) { this = default; j = value; }
		public JValue (short value) { this = default; s = value; }
		public JValue (char value) { this = default; c = value; }
		public JValue (float value) { this = default; f = value; }
		public JValue (double value) { this = default; d = value; }
		public JValue (IntPtr value) { this = default; l = value; }
		public JValue (IJavaObject? value) { this = default; l = value == null ? IntPtr.Zero : value.Handle; }
	}

	/// <summary>Per-class member tables, as the bindings name them.</summary>
	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) {}
		/// <summary>
		/// The isInterface argument is ignored here. Mono.Android's XAPeerMembers passes it on to
		/// the JniPeerMembers constructor.
		/// </summary>
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface) : base (jniPeerTypeName, managedPeerType) {}
	}

	public static class JNINativeWrapper {
		/// <summary>The connector's delegate; the runtime wraps it (bool marshalling, exceptions into Java) when it registers it.</summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			if (dlg == null)
				throw new ArgumentNullException (nameof (dlg));
			// The stub returns dlg itself. Mono.Android's CreateDelegate returns a new delegate
			// that wraps dlg with exception handling.
			return dlg;
		}
	}

	public static unsafe partial class JNIEnv {
		public static IntPtr Handle => Jvm.Env;

		public static IntPtr FindClass (string classname)
		{
			var g = Jvm.FindClass (classname.Replace ('.', '/'));
			return Jvm.NewLocalRef (g);
		}

		public static IntPtr FindClass (Type type) => FindClass (GetJniName (type));

		public static string GetJniName (Type type) => TypeManager.GetJniName (type);

		public static void DeleteLocalRef (IntPtr h) => Jvm.DeleteLocalRef (h);
		public static void DeleteGlobalRef (IntPtr h) => Jvm.DeleteGlobalRef (h);
		public static IntPtr NewGlobalRef (IntPtr h) => Jvm.NewGlobalRef (h);
		public static IntPtr NewLocalRef (IntPtr h) => Jvm.NewLocalRef (h);
		public static void DeleteRef (IntPtr h, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef) Jvm.DeleteLocalRef (h);
			else if (transfer == JniHandleOwnership.TransferGlobalRef) Jvm.DeleteGlobalRef (h);
		}
		public static IntPtr GetObjectClass (IntPtr h) => Jvm.GetObjectClass (h);
		public static bool IsInstanceOf (IntPtr h, IntPtr cls) => Jvm.IsInstanceOf (h, cls);
		public static bool IsSameObject (IntPtr a, IntPtr b) => Jvm.IsSameObject (a, b);
		public static IntPtr AllocObject (IntPtr cls) => Jvm.AllocObject (cls);

		public static string? GetClassNameFromInstance (IntPtr h)
		{
			if (h == IntPtr.Zero)
				return null;
			var c = Jvm.GetObjectClass (h);
			try { return Jvm.ClassName (c); } finally { Jvm.DeleteLocalRef (c); }
		}

		public static IntPtr GetMethodID (IntPtr cls, string name, string sig) => Jvm.MethodId (cls, name, sig, false);
		public static IntPtr GetStaticMethodID (IntPtr cls, string name, string sig) => Jvm.MethodId (cls, name, sig, true);
		public static IntPtr GetFieldID (IntPtr cls, string name, string sig) => Jvm.FieldId (cls, name, sig, false);

		static JniArgumentValue* A (JValue* p) => (JniArgumentValue*) p;

		public static void CallVoidMethod (IntPtr o, IntPtr m) => Jvm.CallVoid (o, m, null);
		public static void CallVoidMethod (IntPtr o, IntPtr m, JValue* p) => Jvm.CallVoid (o, m, A (p));
		public static void CallVoidMethod (IntPtr o, IntPtr m, JniArgumentValue* p) => Jvm.CallVoid (o, m, p);
		public static void CallVoidMethod (IntPtr o, IntPtr m, JValue [] p) { fixed (JValue* a = p) Jvm.CallVoid (o, m, A (a)); }
		public static IntPtr CallObjectMethod (IntPtr o, IntPtr m) => Jvm.CallObject (o, m, null);
		public static IntPtr CallObjectMethod (IntPtr o, IntPtr m, JValue* p) => Jvm.CallObject (o, m, A (p));
		public static IntPtr CallObjectMethod (IntPtr o, IntPtr m, JniArgumentValue* p) => Jvm.CallObject (o, m, p);
		public static IntPtr CallObjectMethod (IntPtr o, IntPtr m, JValue [] p) { fixed (JValue* a = p) return Jvm.CallObject (o, m, A (a)); }
		public static bool CallBooleanMethod (IntPtr o, IntPtr m) => Jvm.CallBoolean (o, m, null);
		public static bool CallBooleanMethod (IntPtr o, IntPtr m, JValue* p) => Jvm.CallBoolean (o, m, A (p));
		public static bool CallBooleanMethod (IntPtr o, IntPtr m, JniArgumentValue* p) => Jvm.CallBoolean (o, m, p);
		public static bool CallBooleanMethod (IntPtr o, IntPtr m, JValue [] p) { fixed (JValue* a = p) return Jvm.CallBoolean (o, m, A (a)); }
		public static int CallIntMethod (IntPtr o, IntPtr m) => Jvm.CallInt (o, m, null);
		public static int CallIntMethod (IntPtr o, IntPtr m, JValue* p) => Jvm.CallInt (o, m, A (p));
		public static int CallIntMethod (IntPtr o, IntPtr m, JniArgumentValue* p) => Jvm.CallInt (o, m, p);
		public static long CallLongMethod (IntPtr o, IntPtr m) => Jvm.CallLong (o, m, null);
		public static long CallLongMethod (IntPtr o, IntPtr m, JValue* p) => Jvm.CallLong (o, m, A (p));
		public static long CallLongMethod (IntPtr o, IntPtr m, JniArgumentValue* p) => Jvm.CallLong (o, m, p);

		// --- strings ---

		public static IntPtr NewString (string? text) => Jvm.NewString (text);

		public static string? GetString (IntPtr h, JniHandleOwnership transfer)
		{
			try {
				return Jvm.GetString (h);
			} finally {
				DeleteRef (h, transfer);
			}
		}

		// --- objects ---

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null || value.Handle == IntPtr.Zero ? IntPtr.Zero : Jvm.NewLocalRef (value.Handle);
		public static IntPtr ToJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : value.Handle;

		public static void Throw (IntPtr throwable) => ((delegate* unmanaged<IntPtr, IntPtr, int>) Jvm.Fn [13]) (Jvm.Env, throwable);
	}
}
