/*
 * Stand-in for the .NET for Android runtime: the Java VM. On a phone the runtime lives inside the
 * VM; here it starts this machine's JDK in-process through the JNI invocation API on first use and
 * calls the JNI function table directly (indexes from the JDK's include/jni.h).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using Java.Interop;

namespace Android.Runtime {
	internal static unsafe class Jvm {
		static readonly object gate = new object ();
		static IntPtr vm;
		static IntPtr* invoke;
		[ThreadStatic] static IntPtr env;

		/// <summary>The JNIEnv* of the calling thread, attaching the thread (and starting the VM) when needed.</summary>
		public static IntPtr Env {
			get {
				if (env != IntPtr.Zero)
					return env;
				if (vm == IntPtr.Zero)
					Start ();
				IntPtr e;
				var getEnv = (delegate* unmanaged<IntPtr, IntPtr*, int, int>) invoke [6];
				if (getEnv (vm, &e, 0x00010008) != 0) {
					var attach = (delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) invoke [7];
					if (attach (vm, &e, IntPtr.Zero) != 0)
						throw new InvalidOperationException ("Cannot attach this thread to the Java VM.");
				}
				env = e;
				return e;
			}
		}

		public static IntPtr* Fn => *(IntPtr**) Env;

		static string FindLibJvm ()
		{
			var candidates = new List<string> ();
			var home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (!string.IsNullOrEmpty (home))
				candidates.Add (home);
			foreach (var dir in (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')) {
				var java = Path.Combine (dir, "java");
				if (!File.Exists (java))
					continue;
				var real = new FileInfo (java).ResolveLinkTarget (true)?.FullName ?? java;
				candidates.Add (Path.GetDirectoryName (Path.GetDirectoryName (real))!);
				break;
			}
			foreach (var h in candidates) {
				foreach (var rel in new [] { "lib/server/libjvm.so", "jre/lib/server/libjvm.so", "lib/amd64/server/libjvm.so", "jre/lib/amd64/server/libjvm.so", "lib/aarch64/server/libjvm.so", "jre/lib/aarch64/server/libjvm.so" }) {
					var p = Path.Combine (h, rel);
					if (File.Exists (p))
						return p;
				}
			}
			throw new InvalidOperationException ("No libjvm.so found: set JAVA_HOME or put a JDK's java on PATH.");
		}

		static string ClassPath ()
		{
			var dir = Path.GetDirectoryName (typeof (Jvm).Assembly.Location)!;
			var parts = new List<string> { Path.Combine (dir, "java-stubs.jar") };
			foreach (var jar in new [] { "jsch.jar", "jzlib.jar", "jbcrypt.jar", "bcprov.jar" })
				parts.Add (Path.Combine ("/usr/share/java", jar));
			return string.Join (":", parts);
		}

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMOption { public IntPtr optionString; public IntPtr extraInfo; }

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMInitArgs { public int version; public int nOptions; public JavaVMOption* options; public byte ignoreUnrecognized; }

		static void Start ()
		{
			lock (gate) {
				if (vm != IntPtr.Zero)
					return;
				var lib = NativeLibrary.Load (FindLibJvm ());
				var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (lib, "JNI_CreateJavaVM");
				var opts = new List<string> { "-Xrs", "-Djava.class.path=" + ClassPath () };
				var extra = Environment.GetEnvironmentVariable ("MONO_ANDROID_JVM_OPTIONS");
				if (!string.IsNullOrWhiteSpace (extra))
					opts.AddRange (extra.Split (' ', StringSplitOptions.RemoveEmptyEntries));
				var native = new JavaVMOption [opts.Count];
				for (int i = 0; i < opts.Count; i++)
					native [i].optionString = Marshal.StringToCoTaskMemUTF8 (opts [i]);
				IntPtr newVm, newEnv;
				fixed (JavaVMOption* o = native) {
					var args = new JavaVMInitArgs { version = 0x00010008, nOptions = native.Length, options = o, ignoreUnrecognized = 1 };
					int r = create (&newVm, &newEnv, &args);
					if (r != 0)
						throw new InvalidOperationException ("JNI_CreateJavaVM failed: " + r);
				}
				invoke = *(IntPtr**) newVm;
				env = newEnv;
				vm = newVm;
			}
			TypeManager.Initialize ();
		}

		// --- exceptions -----------------------------------------------------------------

		/// <summary>Turns a pending Java exception into the managed exception registered for its class.</summary>
		public static void Check ()
		{
			var fn = Fn;
			var e = env;
			if (((delegate* unmanaged<IntPtr, byte>) fn [228]) (e) == 0)
				return;
			var t = ((delegate* unmanaged<IntPtr, IntPtr>) fn [15]) (e);
			((delegate* unmanaged<IntPtr, void>) fn [17]) (e);
			throw (System.Exception) Java.Lang.Object.GetObject<Java.Lang.Throwable> (t, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>Throws a managed exception on into Java (used when a callback fails).</summary>
		public static void ThrowIntoJava (System.Exception ex)
		{
			var e = Env;
			if (ex is System.Reflection.TargetInvocationException tie && tie.InnerException != null)
				ex = tie.InnerException;
			if (ex is Java.Lang.Throwable jt && jt.Handle != IntPtr.Zero) {
				((delegate* unmanaged<IntPtr, IntPtr, int>) Fn [13]) (e, jt.Handle);
				return;
			}
			// Here a managed exception that is not a Java throwable reaches Java as a new
			// java.io.IOException or java.lang.RuntimeException holding only its message, so its
			// managed type and stack trace are lost. .NET for Android instead raises a proxy
			// throwable that wraps the managed exception itself.
			var cls = FindClass (ex is System.IO.IOException ? "java/io/IOException" : "java/lang/RuntimeException");
			var msg = Marshal.StringToCoTaskMemUTF8 (ex.Message);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) Fn [14]) (e, cls, msg);
			Marshal.FreeCoTaskMem (msg);
		}

		// --- classes and ids -------------------------------------------------------------

		static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr> ();

		/// <summary>A global reference to a class, cached; throws the Java exception when it is missing.</summary>
		public static IntPtr FindClass (string jniName)
		{
			lock (classes) {
				if (classes.TryGetValue (jniName, out var c))
					return c;
			}
			var e = Env;
			var name = Marshal.StringToCoTaskMemUTF8 (jniName);
			IntPtr local;
			try {
				local = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [6]) (e, name);
			} finally {
				Marshal.FreeCoTaskMem (name);
			}
			if (local == IntPtr.Zero)
				Check ();
			var g = NewGlobalRef (local);
			DeleteLocalRef (local);
			lock (classes) {
				if (classes.TryGetValue (jniName, out var c))
					return c;
				classes [jniName] = g;
			}
			return g;
		}

		public static void AddClass (string jniName, IntPtr globalClass)
		{
			lock (classes) classes [jniName] = globalClass;
		}

		public static IntPtr MethodId (IntPtr cls, string name, string sig, bool isStatic) => MemberId (isStatic ? 113 : 33, cls, name, sig);
		public static IntPtr FieldId (IntPtr cls, string name, string sig, bool isStatic) => MemberId (isStatic ? 144 : 94, cls, name, sig);

		/// <summary>Get(Static)MethodID or Get(Static)FieldID, by its slot in the function table.</summary>
		static IntPtr MemberId (int slot, IntPtr cls, string name, string sig)
		{
			var n = Marshal.StringToCoTaskMemUTF8 (name);
			var s = Marshal.StringToCoTaskMemUTF8 (sig);
			try {
				var id = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) Fn [slot]) (Env, cls, n, s);
				if (id == IntPtr.Zero)
					Check ();
				return id;
			} finally {
				Marshal.FreeCoTaskMem (n);
				Marshal.FreeCoTaskMem (s);
			}
		}

		// --- references ------------------------------------------------------------------

		public static IntPtr NewGlobalRef (IntPtr h) => h == IntPtr.Zero ? IntPtr.Zero : ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [21]) (Env, h);
		public static void DeleteGlobalRef (IntPtr h) { if (h != IntPtr.Zero) ((delegate* unmanaged<IntPtr, IntPtr, void>) Fn [22]) (Env, h); }
		public static void DeleteLocalRef (IntPtr h) { if (h != IntPtr.Zero) ((delegate* unmanaged<IntPtr, IntPtr, void>) Fn [23]) (Env, h); }
		public static IntPtr NewLocalRef (IntPtr h) => h == IntPtr.Zero ? IntPtr.Zero : ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [25]) (Env, h);
		public static bool IsSameObject (IntPtr a, IntPtr b) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn [24]) (Env, a, b) != 0;
		public static IntPtr GetObjectClass (IntPtr o) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [31]) (Env, o);
		public static IntPtr GetSuperclass (IntPtr c) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [10]) (Env, c);
		public static bool IsInstanceOf (IntPtr o, IntPtr c) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn [32]) (Env, o, c) != 0;
		public static bool IsAssignableFrom (IntPtr sub, IntPtr sup) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn [11]) (Env, sub, sup) != 0;
		public static IntPtr AllocObject (IntPtr c) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [27]) (Env, c); Check (); return r; }
		public static IntPtr NewObject (IntPtr c, IntPtr ctor, JniArgumentValue* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Fn [30]) (Env, c, ctor, a); Check (); return r; }

		// --- calls: t is the JNI type slot 0 Object, 1 Boolean, 2 Byte, 3 Char, 4 Short, 5 Int, 6 Long, 7 Float, 8 Double, 9 Void

		public static IntPtr CallObject (IntPtr o, IntPtr m, JniArgumentValue* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Fn [36]) (Env, o, m, a); Check (); return r; }
		public static bool CallBoolean (IntPtr o, IntPtr m, JniArgumentValue* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, byte>) Fn [39]) (Env, o, m, a); Check (); return r != 0; }
		public static sbyte CallByte (IntPtr o, IntPtr m, JniArgumentValue* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, sbyte>) Fn [42]) (Env, o, m, a); Check (); return r; }
		public static char CallChar (IntPtr o, IntPtr m, JniArgumentValue* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, char>) Fn [45]) (Env, o, m, a); Check (); return r; }
		public static short CallShort (IntPtr o, IntPtr m, JniArgumentValue* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, short>) Fn [48]) (Env, o, m, a); Check (); return r; }
		public static int CallInt (IntPtr o, IntPtr m, JniArgumentValue* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>) Fn [51]) (Env, o, m, a); Check (); return r; }
		public static long CallLong (IntPtr o, IntPtr m, JniArgumentValue* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, long>) Fn [54]) (Env, o, m, a); Check (); return r; }
		public static float CallFloat (IntPtr o, IntPtr m, JniArgumentValue* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, float>) Fn [57]) (Env, o, m, a); Check (); return r; }
		public static double CallDouble (IntPtr o, IntPtr m, JniArgumentValue* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, double>) Fn [60]) (Env, o, m, a); Check (); return r; }
		public static void CallVoid (IntPtr o, IntPtr m, JniArgumentValue* a) { ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) Fn [63]) (Env, o, m, a); Check (); }

		public static IntPtr CallNonvirtualObject (IntPtr o, IntPtr c, IntPtr m, JniArgumentValue* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Fn [66]) (Env, o, c, m, a); Check (); return r; }
		public static bool CallNonvirtualBoolean (IntPtr o, IntPtr c, IntPtr m, JniArgumentValue* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, byte>) Fn [69]) (Env, o, c, m, a); Check (); return r != 0; }
		public static int CallNonvirtualInt (IntPtr o, IntPtr c, IntPtr m, JniArgumentValue* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>) Fn [81]) (Env, o, c, m, a); Check (); return r; }
		public static long CallNonvirtualLong (IntPtr o, IntPtr c, IntPtr m, JniArgumentValue* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, long>) Fn [84]) (Env, o, c, m, a); Check (); return r; }
		public static void CallNonvirtualVoid (IntPtr o, IntPtr c, IntPtr m, JniArgumentValue* a) { ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) Fn [93]) (Env, o, c, m, a); Check (); }

		public static IntPtr CallStaticObject (IntPtr c, IntPtr m, JniArgumentValue* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Fn [116]) (Env, c, m, a); Check (); return r; }
		public static bool CallStaticBoolean (IntPtr c, IntPtr m, JniArgumentValue* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, byte>) Fn [119]) (Env, c, m, a); Check (); return r != 0; }
		public static int CallStaticInt (IntPtr c, IntPtr m, JniArgumentValue* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>) Fn [131]) (Env, c, m, a); Check (); return r; }
		public static long CallStaticLong (IntPtr c, IntPtr m, JniArgumentValue* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, long>) Fn [134]) (Env, c, m, a); Check (); return r; }
		public static void CallStaticVoid (IntPtr c, IntPtr m, JniArgumentValue* a) { ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) Fn [143]) (Env, c, m, a); Check (); }

		// --- fields: instance Get 95+t, Set 104+t; static Get 145+t, Set 154+t (t: 0 Object .. 8 Double)

		public static IntPtr GetObjectField (IntPtr o, IntPtr f) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn [95]) (Env, o, f); Check (); return r; }
		public static bool GetBooleanField (IntPtr o, IntPtr f) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn [96]) (Env, o, f) != 0;
		public static int GetIntField (IntPtr o, IntPtr f) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) Fn [100]) (Env, o, f);
		public static long GetLongField (IntPtr o, IntPtr f) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, long>) Fn [101]) (Env, o, f);
		public static void SetObjectField (IntPtr o, IntPtr f, IntPtr v) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) Fn [104]) (Env, o, f, v);
		public static void SetBooleanField (IntPtr o, IntPtr f, bool v) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte, void>) Fn [105]) (Env, o, f, v ? (byte) 1 : (byte) 0);
		public static void SetIntField (IntPtr o, IntPtr f, int v) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int, void>) Fn [109]) (Env, o, f, v);
		public static void SetLongField (IntPtr o, IntPtr f, long v) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, long, void>) Fn [110]) (Env, o, f, v);
		public static IntPtr GetStaticObjectField (IntPtr c, IntPtr f) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn [145]) (Env, c, f); Check (); return r; }
		public static bool GetStaticBooleanField (IntPtr c, IntPtr f) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn [146]) (Env, c, f) != 0;
		public static int GetStaticIntField (IntPtr c, IntPtr f) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) Fn [150]) (Env, c, f);
		public static long GetStaticLongField (IntPtr c, IntPtr f) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, long>) Fn [151]) (Env, c, f);
		public static void SetStaticObjectField (IntPtr c, IntPtr f, IntPtr v) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) Fn [154]) (Env, c, f, v);
		public static void SetStaticBooleanField (IntPtr c, IntPtr f, bool v) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte, void>) Fn [155]) (Env, c, f, v ? (byte) 1 : (byte) 0);
		public static void SetStaticIntField (IntPtr c, IntPtr f, int v) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int, void>) Fn [159]) (Env, c, f, v);
		public static void SetStaticLongField (IntPtr c, IntPtr f, long v) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, long, void>) Fn [160]) (Env, c, f, v);

		// --- strings -----------------------------------------------------------------------

		public static IntPtr NewString (string? s)
		{
			if (s == null)
				return IntPtr.Zero;
			fixed (char* p = s) {
				var r = ((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Fn [163]) (Env, p, s.Length);
				Check ();
				return r;
			}
		}

		public static string? GetString (IntPtr h)
		{
			if (h == IntPtr.Zero)
				return null;
			var e = Env;
			int len = ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn [164]) (e, h);
			var s = new string ('\0', len);
			fixed (char* p = s)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, char*, void>) Fn [220]) (e, h, 0, len, p);
			return s;
		}

		// --- arrays: New<prim>Array 175+k, Get..Region 199+k, Set..Region 207+k (k: 0 Boolean, 1 Byte, 2 Char, 3 Short, 4 Int, 5 Long, 6 Float, 7 Double)

		public static int GetArrayLength (IntPtr a) => ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn [171]) (Env, a);
		public static IntPtr NewObjectArray (int len, IntPtr cls) { var r = ((delegate* unmanaged<IntPtr, int, IntPtr, IntPtr, IntPtr>) Fn [172]) (Env, len, cls, IntPtr.Zero); Check (); return r; }
		public static IntPtr GetObjectArrayElement (IntPtr a, int i) { var r = ((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) Fn [173]) (Env, a, i); Check (); return r; }
		public static void SetObjectArrayElement (IntPtr a, int i, IntPtr v) { ((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, void>) Fn [174]) (Env, a, i, v); Check (); }
		public static IntPtr NewPrimitiveArray (int k, int len) { var r = ((delegate* unmanaged<IntPtr, int, IntPtr>) Fn [175 + k]) (Env, len); Check (); return r; }
		public static void GetRegion (int k, IntPtr a, int start, int len, void* buf) { ((delegate* unmanaged<IntPtr, IntPtr, int, int, void*, void>) Fn [199 + k]) (Env, a, start, len, buf); Check (); }
		public static void SetRegion (int k, IntPtr a, int start, int len, void* buf) { ((delegate* unmanaged<IntPtr, IntPtr, int, int, void*, void>) Fn [207 + k]) (Env, a, start, len, buf); Check (); }

		public static int RegisterNatives (IntPtr cls, JNINativeMethod* methods, int n) => ((delegate* unmanaged<IntPtr, IntPtr, JNINativeMethod*, int, int>) Fn [215]) (Env, cls, methods, n);

		[StructLayout (LayoutKind.Sequential)]
		public struct JNINativeMethod { public IntPtr name; public IntPtr signature; public IntPtr fnPtr; }

		// --- small helpers over java.lang.Class -------------------------------------------

		/// <summary>"a/b/C$D" for a class reference.</summary>
		static IntPtr classGetName, systemIdentityHashCode;

		public static string ClassName (IntPtr cls)
		{
			if (classGetName == IntPtr.Zero)
				classGetName = MethodId (FindClass ("java/lang/Class"), "getName", "()Ljava/lang/String;", false);
			var s = CallObject (cls, classGetName, null);
			var name = GetString (s)!;
			DeleteLocalRef (s);
			return name.Replace ('.', '/');
		}

		public static int IdentityHash (IntPtr o)
		{
			var sys = FindClass ("java/lang/System");
			if (systemIdentityHashCode == IntPtr.Zero)
				systemIdentityHashCode = MethodId (sys, "identityHashCode", "(Ljava/lang/Object;)I", true);
			var a = stackalloc JniArgumentValue [1];
			a [0] = new JniArgumentValue (o);
			return CallStaticInt (sys, systemIdentityHashCode, a);
		}
	}
}
