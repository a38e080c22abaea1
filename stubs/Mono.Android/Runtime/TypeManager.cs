/*
 * Stand-in for the runtime's TypeManager: Java class name <-> managed type (the parts' registered
 * package mappings, then [Register] attributes), and the table of live managed peers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop {
	public static class TypeManager {
		static readonly Dictionary<string, List<Converter<string, Type?>>> packages = new Dictionary<string, List<Converter<string, Type?>>> ();
		static readonly HashSet<Assembly> registered = new HashSet<Assembly> ();
		static readonly Dictionary<string, Type> byRegister = new Dictionary<string, Type> ();
		static readonly Dictionary<Type, string> jniNames = new Dictionary<Type, string> ();
		static readonly Dictionary<Type, bool> acw = new Dictionary<Type, bool> ();
		static bool initialized;

		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			lock (TypeManager.packages) {
				for (int i = 0; i < packages.Length && i < lookups.Length; i++) {
					if (!TypeManager.packages.TryGetValue (packages [i], out var list))
						TypeManager.packages [packages [i]] = list = new List<Converter<string, Type?>> ();
					var l = lookups [i];
					list.Add (s => l (s));
				}
			}
		}

		/// <summary>The managed type name ("Ns.Outer+Inner") that a "java/name:Ns.Outer/Inner" mapping gives a Java class.</summary>
		public static string? LookupTypeMapping (string [] mappings, string javaType)
		{
			var prefix = javaType + ":";
			foreach (var m in mappings)
				if (m.StartsWith (prefix, StringComparison.Ordinal))
					return m.Substring (prefix.Length).Replace ('/', '+');
			return null;
		}

		/// <summary>Runs each loaded part's __TypeRegistrations.RegisterPackages () once, and the same for parts loaded later.</summary>
		internal static void Initialize ()
		{
			lock (registered) {
				if (initialized)
					return;
				initialized = true;
			}
			AppDomain.CurrentDomain.AssemblyLoad += (s, e) => RegisterAssembly (e.LoadedAssembly);
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ())
				RegisterAssembly (a);
		}

		static void RegisterAssembly (Assembly a)
		{
			if (a.IsDynamic)
				return;
			lock (registered) {
				if (!registered.Add (a))
					return;
				unscanned.Add (a);
			}
			var t = a.GetType ("Java.Interop.__TypeRegistrations", false);
			t?.GetMethod ("RegisterPackages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (null, null);
		}

		static readonly List<Assembly> unscanned = new List<Assembly> ();

		/// <summary>Adds the [Register] names of the assemblies loaded since the last look.</summary>
		static void ScanRegisterAttributes ()
		{
			Assembly [] assemblies;
			lock (registered) {
				if (unscanned.Count == 0)
					return;
				assemblies = unscanned.ToArray ();
				unscanned.Clear ();
			}
			lock (byRegister) {
				foreach (var a in assemblies) {
					if (!a.GetReferencedAssemblies ().Any (n => n.Name == "Mono.Android") && a.GetName ().Name != "Mono.Android")
						continue;
					Type [] types;
					try { types = a.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (x => x != null).ToArray ()!; }
					foreach (var t in types) {
						var r = t.GetCustomAttribute<RegisterAttribute> (false);
						if (r == null || t.IsGenericTypeDefinition)
							continue;
						if (byRegister.TryGetValue (r.Name, out var old) && Rank (old) >= Rank (t))
							continue;
						byRegister [r.Name] = t;
					}
				}
			}
		}

		// a concrete bound class wins over an invoker, which wins over an interface or abstract class
		static int Rank (Type t) => t.IsInterface ? 0 : t.IsAbstract ? 1 : t.Name.EndsWith ("Invoker", StringComparison.Ordinal) ? 2 : 3;

		internal static void AddGenerated (string javaName, Type type)
		{
			lock (byRegister) byRegister [javaName] = type;
		}

		/// <summary>The managed type bound to a Java class name ("a/b/C$D"), or null.</summary>
		internal static Type? Lookup (string javaName)
		{
			Initialize ();
			List<Converter<string, Type?>>? list = null;
			int slash = javaName.LastIndexOf ('/');
			var pkg = slash < 0 ? "" : javaName.Substring (0, slash);
			lock (packages) packages.TryGetValue (pkg, out list);
			if (list != null) {
				foreach (var l in list.ToArray ()) {
					var t = l (javaName);
					if (t != null)
						return t;
				}
			}
			ScanRegisterAttributes ();
			lock (byRegister) {
				return byRegister.TryGetValue (javaName, out var t) ? t : null;
			}
		}

		public static string GetJniName (Type type)
		{
			lock (jniNames) {
				if (jniNames.TryGetValue (type, out var n))
					return n;
			}
			string name;
			var r = type.GetCustomAttribute<RegisterAttribute> (false);
			if (r != null)
				name = r.Name;
			else if (IsJavaCallableWrapper (type))
				name = JavaCallableWrappers.DerivedName (type);
			else if (type == typeof (string))
				name = "java/lang/String";
			else
				name = type.BaseType != null ? GetJniName (type.BaseType) : "java/lang/Object";
			lock (jniNames) jniNames [type] = name;
			return name;
		}

		/// <summary>A managed subclass or implementation of bound Java types, which needs a Java class made for it.</summary>
		internal static bool IsJavaCallableWrapper (Type type)
		{
			lock (acw) {
				if (acw.TryGetValue (type, out var b))
					return b;
			}
			bool result = false;
			if (!type.IsInterface && (typeof (Java.Lang.Object).IsAssignableFrom (type) || typeof (Java.Lang.Throwable).IsAssignableFrom (type))) {
				var r = type.GetCustomAttribute<RegisterAttribute> (false);
				result = r == null || !r.DoNotGenerateAcw;
			}
			lock (acw) acw [type] = result;
			return result;
		}

		/// <summary>The invoker that wraps a Java object as this interface or abstract class.</summary>
		internal static Type? InvokerOf (Type t)
		{
			if (!t.IsInterface && !t.IsAbstract)
				return t;
			var r = t.GetCustomAttribute<RegisterAttribute> (false);
			if (r?.Connector is string c && c.Length > 0) {
				var found = t.Assembly.GetType (c.Split (',') [0].Trim ()) ?? Type.GetType (c);
				if (found != null)
					return found;
			}
			var name = t.FullName + "Invoker";
			var inv = t.Assembly.GetType (name);
			if (inv == null && t.DeclaringType != null)
				inv = t.Assembly.GetType (t.DeclaringType.FullName + "+" + t.Name + "Invoker");
			if (inv == null && t.IsNested)
				inv = t.Assembly.GetType (t.Namespace + "." + t.Name + "Invoker");
			return inv;
		}

		/// <summary>The most derived registered type of the Java object that fits the target type.</summary>
		internal static Type? ManagedTypeFor (IntPtr handle, Type target)
		{
			var cls = Jvm.GetObjectClass (handle);
			try {
				while (cls != IntPtr.Zero) {
					var t = Lookup (Jvm.ClassName (cls));
					if (t != null) {
						if (t.IsInterface || t.IsAbstract)
							t = InvokerOf (t);
						if (t != null && target.IsAssignableFrom (t) && !IsJavaCallableWrapper (t))
							return t;
					}
					var super = Jvm.GetSuperclass (cls);
					Jvm.DeleteLocalRef (cls);
					cls = super;
				}
			} finally {
				Jvm.DeleteLocalRef (cls);
			}
			return InvokerOf (target);
		}

		// --- live managed peers, keyed by the Java object's identity hash ---

		sealed class Peer {
			public readonly IntPtr Handle;
			public readonly WeakReference<object> Weak;
			public readonly object? Strong;
			public Peer (IntPtr handle, object peer, bool strong) { Handle = handle; Weak = new WeakReference<object> (peer); Strong = strong ? peer : null; }
		}

		static readonly Dictionary<int, List<Peer>> peers = new Dictionary<int, List<Peer>> ();

		internal static void AddPeer (IntPtr globalHandle, object peer)
		{
			int hash = Jvm.IdentityHash (globalHandle);
			lock (peers) {
				if (!peers.TryGetValue (hash, out var list))
					peers [hash] = list = new List<Peer> ();
				list.RemoveAll (p => !p.Weak.TryGetTarget (out _));
				list.Add (new Peer (globalHandle, peer, IsJavaCallableWrapper (peer.GetType ())));
			}
		}

		internal static void RemovePeer (IntPtr globalHandle, object peer)
		{
			int hash = Jvm.IdentityHash (globalHandle);
			lock (peers) {
				if (peers.TryGetValue (hash, out var list) && list.RemoveAll (p => p.Handle == globalHandle || !p.Weak.TryGetTarget (out _)) > 0 && list.Count == 0)
					peers.Remove (hash);
			}
		}

		internal static object? PeerOf (IntPtr handle)
		{
			int hash = Jvm.IdentityHash (handle);
			Peer [] candidates;
			lock (peers) {
				if (!peers.TryGetValue (hash, out var list))
					return null;
				candidates = list.ToArray ();
			}
			foreach (var p in candidates)
				if (p.Weak.TryGetTarget (out var o) && Jvm.IsSameObject (p.Handle, handle))
					return o;
			return null;
		}
	}
}
