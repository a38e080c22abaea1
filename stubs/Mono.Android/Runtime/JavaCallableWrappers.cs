/*
 * Stand-in for the runtime's Java callable wrappers: a managed type that derives from a bound Java
 * class or implements bound Java interfaces gets a Java class made at first use (by the Java helper
 * mono.android.TypeGenerator, with the JDK's compiler), whose native methods are registered to the
 * delegates that the bound members' [Register] connectors return, so Java's calls reach managed code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime {
	internal static unsafe class JavaCallableWrappers {
		static readonly Dictionary<Type, IntPtr> classes = new Dictionary<Type, IntPtr> ();
		static readonly List<Delegate> keepAlive = new List<Delegate> ();
		static readonly object gate = new object ();

		/// <summary>
		/// Names here are "jcw/" plus the lower-cased namespace with dots turned into slashes, and
		/// nested or generic names are flattened with underscores, so Foo.Bar.Outer`1 becomes
		/// jcw/foo/bar/Outer_1; by default the runtime's wrappers use a package name derived from a
		/// crc64 hash of the namespace.
		/// </summary>
		public static string DerivedName (Type t)
		{
			var ns = (t.Namespace ?? "managed").ToLowerInvariant ().Replace ('.', '/');
			var name = t.Name.Replace ('`', '_');
			for (var d = t.DeclaringType; d != null; d = d.DeclaringType)
				name = d.Name.Replace ('`', '_') + "_" + name;
			return "jcw/" + ns + "/" + name;
		}

		static bool IsBound (Type t) => !TypeManager.IsJavaCallableWrapper (t);

		public static IntPtr ClassFor (Type type)
		{
			lock (gate) {
				if (classes.TryGetValue (type, out var c))
					return c;
				c = Generate (type);
				classes [type] = c;
				return c;
			}
		}

		sealed class NativeMethod {
			public string Name = "", Signature = "";
			public Delegate Callback = null!;
		}

		static IntPtr Generate (Type type)
		{
			var javaName = TypeManager.GetJniName (type);
			var baseType = type.BaseType!;
			string baseName = IsBound (baseType) ? TypeManager.GetJniName (baseType) : Jvm.ClassName (ClassFor (baseType));
			if (baseType == typeof (Java.Lang.Object))
				baseName = "java/lang/Object";

			var methods = new Dictionary<string, NativeMethod> ();
			var interfaces = new List<string> ();
			var baseInterfaces = new HashSet<Type> (baseType.GetInterfaces ());
			foreach (var iface in type.GetInterfaces ()) {
				var r = iface.GetCustomAttribute<RegisterAttribute> (false);
				if (r == null || baseInterfaces.Contains (iface) && IsBound (baseType))
					continue;
				interfaces.Add (r.Name);
				foreach (var m in iface.GetMethods ())
					AddMethod (methods, m, iface);
			}
			// overrides of bound virtual methods, declared in this type or its managed-only bases
			for (var t = type; t != null && !IsBound (t); t = t.BaseType) {
				foreach (var m in t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					if (!m.IsVirtual)
						continue;
					var root = m.GetBaseDefinition ();
					if (root == m || !IsBound (root.DeclaringType!))
						continue;
					// the connector of the nearest bound declaration that carries [Register]
					var b = root;
					for (var bt = t.BaseType; bt != null && b == root; bt = bt.BaseType)
						if (IsBound (bt))
							b = bt.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
								.FirstOrDefault (x => x.IsDefined (typeof (RegisterAttribute), false) && x.GetBaseDefinition ().HasSameMetadataDefinitionAs (root)) ?? root;
					AddMethod (methods, b, b.DeclaringType!);
				}
			}

			var list = methods.Values.ToList ();
			var gen = Jvm.FindClass ("mono/android/TypeGenerator");
			var generate = Jvm.MethodId (gen, "generate", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;)Ljava/lang/Class;", true);
			var a = stackalloc JniArgumentValue [5];
			var n0 = Jvm.NewString (javaName);
			var n1 = Jvm.NewString (baseName);
			var n2 = JNIEnv.NewArray (interfaces.ToArray ());
			var n3 = JNIEnv.NewArray (list.Select (x => x.Name).ToArray ());
			var n4 = JNIEnv.NewArray (list.Select (x => x.Signature).ToArray ());
			a [0] = new JniArgumentValue (n0); a [1] = new JniArgumentValue (n1); a [2] = new JniArgumentValue (n2); a [3] = new JniArgumentValue (n3); a [4] = new JniArgumentValue (n4);
			IntPtr local;
			try {
				local = Jvm.CallStaticObject (gen, generate, a);
			} finally {
				Jvm.DeleteLocalRef (n0); Jvm.DeleteLocalRef (n1); Jvm.DeleteLocalRef (n2); Jvm.DeleteLocalRef (n3); Jvm.DeleteLocalRef (n4);
			}
			var cls = Jvm.NewGlobalRef (local);
			Jvm.DeleteLocalRef (local);

			if (list.Count > 0) {
				var natives = new Jvm.JNINativeMethod [list.Count];
				var strings = new List<IntPtr> ();
				for (int i = 0; i < list.Count; i++) {
					var cb = Wrap (list [i].Callback);
					natives [i].name = Marshal.StringToCoTaskMemUTF8 (list [i].Name);
					natives [i].signature = Marshal.StringToCoTaskMemUTF8 (list [i].Signature);
					natives [i].fnPtr = Marshal.GetFunctionPointerForDelegate (cb);
					strings.Add (natives [i].name);
					strings.Add (natives [i].signature);
				}
				try {
					fixed (Jvm.JNINativeMethod* p = natives) {
						if (Jvm.RegisterNatives (cls, p, natives.Length) != 0)
							Jvm.Check ();
					}
				} finally {
					foreach (var s in strings)
						Marshal.FreeCoTaskMem (s);
				}
			}
			Jvm.AddClass (javaName, cls);
			TypeManager.AddGenerated (javaName, type);
			return cls;
		}

		static void AddMethod (Dictionary<string, NativeMethod> methods, MethodInfo m, Type declaring)
		{
			var r = m.GetCustomAttribute<RegisterAttribute> (false);
			if (r == null || string.IsNullOrEmpty (r.Signature) || string.IsNullOrEmpty (r.Connector) || r.Name == ".ctor")
				return;
			var key = r.Name + r.Signature;
			if (methods.ContainsKey (key))
				return;
			var connector = r.Connector!;
			Type? holder = declaring;
			int colon = connector.IndexOf (':');
			if (colon >= 0) {
				var typeName = connector.Substring (colon + 1);
				connector = connector.Substring (0, colon);
				holder = declaring.Assembly.GetType (typeName.Split (',') [0].Trim ()) ?? Type.GetType (typeName, false) ?? TypeManager.InvokerOf (declaring);
			}
			var getter = holder?.GetMethod (connector, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			if (getter == null)
				throw new MissingMethodException (holder?.FullName, connector);
			var d = (Delegate) getter.Invoke (null, null)!;
			methods [key] = new NativeMethod { Name = r.Name, Signature = r.Signature!, Callback = d };
		}

		// --- the native entry points ---

		static ModuleBuilder? module;
		static int typeCount;

		/// <summary>
		/// A non-generic delegate type with JNI's one-byte booleans, and a body that throws a failing
		/// callback's exception on into Java instead of unwinding through the VM.
		/// </summary>
		static Delegate Wrap (Delegate callback)
		{
			var invoke = callback.GetType ().GetMethod ("Invoke")!;
			var ps = invoke.GetParameters ().Select (p => p.ParameterType).ToArray ();
			var ret = invoke.ReturnType;
			var delegateType = MakeDelegateType (ret, ps);
			var parameters = ps.Select (p => Expression.Parameter (p)).ToArray ();
			var ex = Expression.Parameter (typeof (System.Exception), "e");
			var body = Expression.TryCatch (
				Expression.Invoke (Expression.Constant (callback), parameters),
				Expression.Catch (ex, Expression.Block (
					Expression.Call (typeof (Jvm).GetMethod (nameof (Jvm.ThrowIntoJava))!, ex),
					Expression.Default (ret))));
			var wrapped = Expression.Lambda (delegateType, body, parameters).Compile ();
			keepAlive.Add (wrapped);
			return wrapped;
		}

		static Type MakeDelegateType (Type ret, Type [] ps)
		{
			module ??= AssemblyBuilder.DefineDynamicAssembly (new AssemblyName ("JniCallbacks"), AssemblyBuilderAccess.Run).DefineDynamicModule ("JniCallbacks");
			var tb = module.DefineType ("JniCallback" + (typeCount++), TypeAttributes.Sealed | TypeAttributes.Public, typeof (MulticastDelegate));
			var ctor = tb.DefineConstructor (MethodAttributes.RTSpecialName | MethodAttributes.HideBySig | MethodAttributes.Public, CallingConventions.Standard, new [] { typeof (object), typeof (IntPtr) });
			ctor.SetImplementationFlags (MethodImplAttributes.Runtime | MethodImplAttributes.Managed);
			var inv = tb.DefineMethod ("Invoke", MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.NewSlot | MethodAttributes.Virtual, ret, ps);
			inv.SetImplementationFlags (MethodImplAttributes.Runtime | MethodImplAttributes.Managed);
			var u1 = new CustomAttributeBuilder (typeof (MarshalAsAttribute).GetConstructor (new [] { typeof (UnmanagedType) })!, new object [] { UnmanagedType.U1 });
			if (ret == typeof (bool))
				inv.DefineParameter (0, ParameterAttributes.Retval, null).SetCustomAttribute (u1);
			for (int i = 0; i < ps.Length; i++) {
				var pb = inv.DefineParameter (i + 1, ParameterAttributes.None, "p" + i);
				if (ps [i] == typeof (bool))
					pb.SetCustomAttribute (u1);
			}
			return tb.CreateType ()!;
		}
	}
}
