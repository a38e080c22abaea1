/*
 * Stand-in for the runtime's Java.Interop layer: JNI argument values, object references and the
 * per-class member tables (JniPeerMembers) through which the bindings call Java by "name.signature" ids.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue {
		[FieldOffset (0)] long j;
		[FieldOffset (0)] IntPtr l;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] byte z;
		[FieldOffset (0)] sbyte b;
		[FieldOffset (0)] char c;
		[FieldOffset (0)] short s;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] double d;

		public JniArgumentValue (bool value) { this = default; z = value ? (byte) 1 : (byte) 0; }
		public JniArgumentValue (sbyte value) { this = default; b = value; }
		public JniArgumentValue (char value) { this = default; c = value; }
		public JniArgumentValue (short value) { this = default; s = value; }
		public JniArgumentValue (int value) { this = default; i = value; }
		public JniArgumentValue (long value) { this = default; j = value; }
		public JniArgumentValue (float value) { this = default; f = value; }
		public JniArgumentValue (double value) { this = default; d = value; }
		public JniArgumentValue (IntPtr value) { this = default; l = value; }
		public JniArgumentValue (JniObjectReference value) { this = default; l = value.Handle; }
		public JniArgumentValue (IJavaPeerable? value) { this = default; l = value == null ? IntPtr.Zero : value.PeerReference.Handle; }
	}

	public enum JniObjectReferenceType { Invalid, Local, Global, WeakGlobal }

	public struct JniObjectReference {
		public IntPtr Handle { get; }
		public JniObjectReferenceType Type { get; }
		public bool IsValid => Handle != IntPtr.Zero;
		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Local) { Handle = handle; Type = type; }

		public static void Dispose (ref JniObjectReference reference)
		{
			// A WeakGlobal reference is only cleared here and never deleted, while Java.Interop's
			// Dispose also deletes weak global references.
			if (reference.Type == JniObjectReferenceType.Global)
				Jvm.DeleteGlobalRef (reference.Handle);
			else if (reference.Type == JniObjectReferenceType.Local)
				Jvm.DeleteLocalRef (reference.Handle);
			reference = default;
		}
	}

	public interface IJavaPeerable : IDisposable {
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string [] typeParameters) { TypeParameters = typeParameters; }
		public string [] TypeParameters { get; }
	}

	public static class EventHelper {
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor? impl = null;
			if (implementor == null || !implementor.IsAlive || (impl = implementor.Target as TImplementor) == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor == null || !(implementor.Target is TImplementor impl))
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
				impl.Dispose ();
			}
		}
	}

	/// <summary>The Java class behind a binding: a global class reference found on first use.</summary>
	public sealed class JniType {
		readonly string name;
		IntPtr handle;
		internal JniType (string name) { this.name = name; }
		public string Name => name;
		public JniObjectReference PeerReference {
			get {
				if (handle == IntPtr.Zero)
					handle = Jvm.FindClass (name);
				return new JniObjectReference (handle, JniObjectReferenceType.Global);
			}
		}
	}

	public unsafe class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface) : this (jniPeerTypeName, managedPeerType) {}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		internal IntPtr Class => JniPeerType.PeerReference.Handle;

		readonly Dictionary<string, IntPtr> ids = new Dictionary<string, IntPtr> ();

		/// <summary>Resolves and caches a method or field id from "name.signature" (constructors: the signature alone).</summary>
		internal IntPtr Id (string encoded, char kind)
		{
			var key = kind + encoded;
			lock (ids) {
				if (ids.TryGetValue (key, out var id))
					return id;
			}
			string name, sig;
			if (kind == 'c') {
				name = "<init>";
				sig = encoded;
			} else {
				int dot = encoded.IndexOf ('.');
				name = encoded.Substring (0, dot);
				sig = encoded.Substring (dot + 1);
			}
			IntPtr r = kind switch {
				'c' or 'm' => Jvm.MethodId (Class, name, sig, false),
				's' => Jvm.MethodId (Class, name, sig, true),
				'f' => Jvm.FieldId (Class, name, sig, false),
				_ => Jvm.FieldId (Class, name, sig, true),
			};
			lock (ids) ids [key] = r;
			return r;
		}

		internal static IntPtr Self (IJavaPeerable self)
		{
			var h = self.PeerReference.Handle;
			if (h == IntPtr.Zero)
				throw new ObjectDisposedException (self.GetType ().FullName);
			return h;
		}

		/// <summary>A managed subclass calling a bound method reaches the Java implementation (non-virtually), not its own override.</summary>
		internal bool UsesVirtualDispatch (IJavaPeerable self)
		{
			return self.GetType () == ManagedPeerType || !TypeManager.IsJavaCallableWrapper (self.GetType ());
		}
	}

	public unsafe sealed class JniInstanceMethods {
		readonly JniPeerMembers m;
		internal JniInstanceMethods (JniPeerMembers m) { this.m = m; }

		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			if (TypeManager.IsJavaCallableWrapper (declaringType)) {
				var cls = JavaCallableWrappers.ClassFor (declaringType);
				return new JniObjectReference (Jvm.AllocObject (cls));
			}
			var ctor = m.Id (constructorSignature, 'c');
			return new JniObjectReference (Jvm.NewObject (m.Class, ctor, parameters));
		}

		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		{
			if (!TypeManager.IsJavaCallableWrapper (self.GetType ()))
				return;
			var cls = JavaCallableWrappers.ClassFor (self.GetType ());
			var ctor = Jvm.MethodId (cls, "<init>", constructorSignature, false);
			Jvm.CallNonvirtualVoid (JniPeerMembers.Self (self), cls, ctor, parameters);
		}

		(IntPtr cls, IntPtr id) Resolve (string encoded, IJavaPeerable self, out bool isVirtual)
		{
			isVirtual = m.UsesVirtualDispatch (self);
			if (isVirtual)
				return (IntPtr.Zero, m.Id (encoded, 'm'));
			var members = self.JniPeerMembers;
			return (members.Class, members.Id (encoded, 'm'));
		}

		public void InvokeVirtualVoidMethod (string encoded, IJavaPeerable self, JniArgumentValue* p)
		{
			var (c, id) = Resolve (encoded, self, out var v);
			if (v) Jvm.CallVoid (JniPeerMembers.Self (self), id, p); else Jvm.CallNonvirtualVoid (JniPeerMembers.Self (self), c, id, p);
		}

		public bool InvokeVirtualBooleanMethod (string encoded, IJavaPeerable self, JniArgumentValue* p)
		{
			var (c, id) = Resolve (encoded, self, out var v);
			return v ? Jvm.CallBoolean (JniPeerMembers.Self (self), id, p) : Jvm.CallNonvirtualBoolean (JniPeerMembers.Self (self), c, id, p);
		}

		public int InvokeVirtualInt32Method (string encoded, IJavaPeerable self, JniArgumentValue* p)
		{
			var (c, id) = Resolve (encoded, self, out var v);
			return v ? Jvm.CallInt (JniPeerMembers.Self (self), id, p) : Jvm.CallNonvirtualInt (JniPeerMembers.Self (self), c, id, p);
		}

		public long InvokeVirtualInt64Method (string encoded, IJavaPeerable self, JniArgumentValue* p)
		{
			var (c, id) = Resolve (encoded, self, out var v);
			return v ? Jvm.CallLong (JniPeerMembers.Self (self), id, p) : Jvm.CallNonvirtualLong (JniPeerMembers.Self (self), c, id, p);
		}

		/// <summary>
		/// These five always call virtually through the peer's own method ids, even for a managed
		/// subclass, whereas Java.Interop sends every InvokeVirtual method for a managed subclass
		/// to the bound Java implementation non-virtually, as the Int32, Boolean, Int64, Void and
		/// Object forms above do.
		/// </summary>
		public short InvokeVirtualInt16Method (string encoded, IJavaPeerable self, JniArgumentValue* p) => Jvm.CallShort (JniPeerMembers.Self (self), m.Id (encoded, 'm'), p);
		public sbyte InvokeVirtualSByteMethod (string encoded, IJavaPeerable self, JniArgumentValue* p) => Jvm.CallByte (JniPeerMembers.Self (self), m.Id (encoded, 'm'), p);
		public char InvokeVirtualCharMethod (string encoded, IJavaPeerable self, JniArgumentValue* p) => Jvm.CallChar (JniPeerMembers.Self (self), m.Id (encoded, 'm'), p);
		public float InvokeVirtualSingleMethod (string encoded, IJavaPeerable self, JniArgumentValue* p) => Jvm.CallFloat (JniPeerMembers.Self (self), m.Id (encoded, 'm'), p);
		public double InvokeVirtualDoubleMethod (string encoded, IJavaPeerable self, JniArgumentValue* p) => Jvm.CallDouble (JniPeerMembers.Self (self), m.Id (encoded, 'm'), p);

		public JniObjectReference InvokeVirtualObjectMethod (string encoded, IJavaPeerable self, JniArgumentValue* p)
		{
			var (c, id) = Resolve (encoded, self, out var v);
			return new JniObjectReference (v ? Jvm.CallObject (JniPeerMembers.Self (self), id, p) : Jvm.CallNonvirtualObject (JniPeerMembers.Self (self), c, id, p));
		}

		public JniObjectReference InvokeNonvirtualObjectMethod (string encoded, IJavaPeerable self, JniArgumentValue* p)
			=> new JniObjectReference (Jvm.CallNonvirtualObject (JniPeerMembers.Self (self), m.Class, m.Id (encoded, 'm'), p));
		public void InvokeNonvirtualVoidMethod (string encoded, IJavaPeerable self, JniArgumentValue* p)
			=> Jvm.CallNonvirtualVoid (JniPeerMembers.Self (self), m.Class, m.Id (encoded, 'm'), p);
		public bool InvokeNonvirtualBooleanMethod (string encoded, IJavaPeerable self, JniArgumentValue* p)
			=> Jvm.CallNonvirtualBoolean (JniPeerMembers.Self (self), m.Class, m.Id (encoded, 'm'), p);
		public int InvokeNonvirtualInt32Method (string encoded, IJavaPeerable self, JniArgumentValue* p)
			=> Jvm.CallNonvirtualInt (JniPeerMembers.Self (self), m.Class, m.Id (encoded, 'm'), p);

		public JniObjectReference InvokeAbstractObjectMethod (string encoded, IJavaPeerable self, JniArgumentValue* p)
			=> new JniObjectReference (Jvm.CallObject (JniPeerMembers.Self (self), m.Id (encoded, 'm'), p));
		public void InvokeAbstractVoidMethod (string encoded, IJavaPeerable self, JniArgumentValue* p)
			=> Jvm.CallVoid (JniPeerMembers.Self (self), m.Id (encoded, 'm'), p);
		public bool InvokeAbstractBooleanMethod (string encoded, IJavaPeerable self, JniArgumentValue* p)
			=> Jvm.CallBoolean (JniPeerMembers.Self (self), m.Id (encoded, 'm'), p);
		public int InvokeAbstractInt32Method (string encoded, IJavaPeerable self, JniArgumentValue* p)
			=> Jvm.CallInt (JniPeerMembers.Self (self), m.Id (encoded, 'm'), p);
		public long InvokeAbstractInt64Method (string encoded, IJavaPeerable self, JniArgumentValue* p)
			=> Jvm.CallLong (JniPeerMembers.Self (self), m.Id (encoded, 'm'), p);
	}

	/// <summary>
	/// Only Void, Boolean, Int32, Int64 and Object static calls exist in this stub; Java.Interop
	/// also offers Byte, Char, Int16, Single and Double forms.
	/// </summary>
	public unsafe sealed class JniStaticMethods {
		readonly JniPeerMembers m;
		internal JniStaticMethods (JniPeerMembers m) { this.m = m; }
		public void InvokeVoidMethod (string encoded, JniArgumentValue* p) => Jvm.CallStaticVoid (m.Class, m.Id (encoded, 's'), p);
		public bool InvokeBooleanMethod (string encoded, JniArgumentValue* p) => Jvm.CallStaticBoolean (m.Class, m.Id (encoded, 's'), p);
		public int InvokeInt32Method (string encoded, JniArgumentValue* p) => Jvm.CallStaticInt (m.Class, m.Id (encoded, 's'), p);
		public long InvokeInt64Method (string encoded, JniArgumentValue* p) => Jvm.CallStaticLong (m.Class, m.Id (encoded, 's'), p);
		public JniObjectReference InvokeObjectMethod (string encoded, JniArgumentValue* p) => new JniObjectReference (Jvm.CallStaticObject (m.Class, m.Id (encoded, 's'), p));
	}

	/// <summary>
	/// Only Object, Boolean, Int32 and Int64 fields can be read or written here, while
	/// Java.Interop's field tables also cover Byte, Char, Int16, Single and Double.
	/// </summary>
	public sealed class JniInstanceFields {
		readonly JniPeerMembers m;
		internal JniInstanceFields (JniPeerMembers m) { this.m = m; }
		IntPtr F (string encoded) => m.Id (encoded, 'f');
		public JniObjectReference GetObjectValue (string encoded, IJavaPeerable self) => new JniObjectReference (Jvm.GetObjectField (JniPeerMembers.Self (self), F (encoded)));
		public bool GetBooleanValue (string encoded, IJavaPeerable self) => Jvm.GetBooleanField (JniPeerMembers.Self (self), F (encoded));
		public int GetInt32Value (string encoded, IJavaPeerable self) => Jvm.GetIntField (JniPeerMembers.Self (self), F (encoded));
		public long GetInt64Value (string encoded, IJavaPeerable self) => Jvm.GetLongField (JniPeerMembers.Self (self), F (encoded));
		public void SetValue (string encoded, IJavaPeerable self, JniObjectReference value) => Jvm.SetObjectField (JniPeerMembers.Self (self), F (encoded), value.Handle);
		public void SetValue (string encoded, IJavaPeerable self, bool value) => Jvm.SetBooleanField (JniPeerMembers.Self (self), F (encoded), value);
		public void SetValue (string encoded, IJavaPeerable self, int value) => Jvm.SetIntField (JniPeerMembers.Self (self), F (encoded), value);
		public void SetValue (string encoded, IJavaPeerable self, long value) => Jvm.SetLongField (JniPeerMembers.Self (self), F (encoded), value);
	}

	public sealed class JniStaticFields {
		readonly JniPeerMembers m;
		internal JniStaticFields (JniPeerMembers m) { this.m = m; }
		IntPtr F (string encoded) => m.Id (encoded, 'g');
		public JniObjectReference GetObjectValue (string encoded) => new JniObjectReference (Jvm.GetStaticObjectField (m.Class, F (encoded)));
		public bool GetBooleanValue (string encoded) => Jvm.GetStaticBooleanField (m.Class, F (encoded));
		public int GetInt32Value (string encoded) => Jvm.GetStaticIntField (m.Class, F (encoded));
		public long GetInt64Value (string encoded) => Jvm.GetStaticLongField (m.Class, F (encoded));
		public void SetValue (string encoded, JniObjectReference value) => Jvm.SetStaticObjectField (m.Class, F (encoded), value.Handle);
		public void SetValue (string encoded, bool value) => Jvm.SetStaticBooleanField (m.Class, F (encoded), value);
		public void SetValue (string encoded, int value) => Jvm.SetStaticIntField (m.Class, F (encoded), value);
		public void SetValue (string encoded, long value) => Jvm.SetStaticLongField (m.Class, F (encoded), value);
	}
}
