/*
 * Stand-in for the runtime's collection wrappers: JavaList (java.util.List as IList), JavaList<T>,
 * JavaArray<T> (a Java array as IList<T>), JavaDictionary (java.util.Map as IDictionary), and
 * CharSequence.ToLocalJniHandle.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime {
	internal static unsafe class JavaConvert {
		/// <summary>A new local reference for a managed value: strings become java.lang.String, ints java.lang.Integer.</summary>
		public static IntPtr ToLocal (object? value)
		{
			// Only null, string, Java peers, int and arrays convert in this stub, and any other
			// value such as a bool, long or double throws ArgumentException; the runtime's
			// JavaConvert also turns those other primitive types into their java.lang wrapper
			// objects.
			switch (value) {
			case null: return IntPtr.Zero;
			case string s: return JNIEnv.NewString (s);
			case IJavaObject o: return Jvm.NewLocalRef (o.Handle);
			case int i: { using var v = new Java.Lang.Integer (i); return Jvm.NewLocalRef (v.Handle); }
			case Array a: return JNIEnv.NewArray (a, a.GetType ().GetElementType ()!);
			}
			throw new ArgumentException ("Cannot pass " + value.GetType () + " to Java.");
		}

		/// <summary>A managed value for a Java reference (which is freed): strings as string, the rest wrapped.</summary>
		public static object? FromLocal (IntPtr h, Type target)
		{
			if (h == IntPtr.Zero)
				return null;
			if (target == typeof (string))
				return JNIEnv.GetString (h, JniHandleOwnership.TransferLocalRef);
			if (target == typeof (object)) {
				var cls = Jvm.FindClass ("java/lang/String");
				if (Jvm.IsInstanceOf (h, cls))
					return JNIEnv.GetString (h, JniHandleOwnership.TransferLocalRef);
				target = typeof (Java.Lang.Object);
			}
			return Java.Lang.Object.GetObject (h, JniHandleOwnership.TransferLocalRef, target);
		}
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public unsafe class JavaList : Java.Lang.Object, IList {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/List", typeof (JavaList));
		static readonly JniPeerMembers _arrayList = new XAPeerMembers ("java/util/ArrayList", typeof (JavaList));
		public override JniPeerMembers JniPeerMembers => _members;

		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public JavaList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var r = _arrayList.InstanceMethods.StartCreateInstance ("()V", typeof (JavaList), null);
			SetHandle (r.Handle, JniHandleOwnership.TransferLocalRef);
		}

		public JavaList (IEnumerable items) : this ()
		{
			foreach (var item in items)
				Add (item);
		}

		internal virtual Type ElementType => typeof (object);

		public int Count => _members.InstanceMethods.InvokeAbstractInt32Method ("size.()I", this, null);

		public object? this [int index] {
			get {
				var a = stackalloc JniArgumentValue [1];
				a [0] = new JniArgumentValue (index);
				return JavaConvert.FromLocal (_members.InstanceMethods.InvokeAbstractObjectMethod ("get.(I)Ljava/lang/Object;", this, a).Handle, ElementType);
			}
			set {
				var v = JavaConvert.ToLocal (value);
				try {
					var a = stackalloc JniArgumentValue [2];
					a [0] = new JniArgumentValue (index);
					a [1] = new JniArgumentValue (v);
					Jvm.DeleteLocalRef (_members.InstanceMethods.InvokeAbstractObjectMethod ("set.(ILjava/lang/Object;)Ljava/lang/Object;", this, a).Handle);
				} finally {
					Jvm.DeleteLocalRef (v);
				}
			}
		}

		public int Add (object? value)
		{
			var v = JavaConvert.ToLocal (value);
			try {
				var a = stackalloc JniArgumentValue [1];
				a [0] = new JniArgumentValue (v);
				_members.InstanceMethods.InvokeAbstractBooleanMethod ("add.(Ljava/lang/Object;)Z", this, a);
			} finally {
				Jvm.DeleteLocalRef (v);
			}
			return Count - 1;
		}

		public void Clear () => _members.InstanceMethods.InvokeAbstractVoidMethod ("clear.()V", this, null);

		public int IndexOf (object? value)
		{
			var v = JavaConvert.ToLocal (value);
			try {
				var a = stackalloc JniArgumentValue [1];
				a [0] = new JniArgumentValue (v);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("indexOf.(Ljava/lang/Object;)I", this, a);
			} finally {
				Jvm.DeleteLocalRef (v);
			}
		}

		public bool Contains (object? value) => IndexOf (value) >= 0;

		public void Insert (int index, object? value)
		{
			var v = JavaConvert.ToLocal (value);
			try {
				var a = stackalloc JniArgumentValue [2];
				a [0] = new JniArgumentValue (index);
				a [1] = new JniArgumentValue (v);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("add.(ILjava/lang/Object;)V", this, a);
			} finally {
				Jvm.DeleteLocalRef (v);
			}
		}

		public void RemoveAt (int index)
		{
			var a = stackalloc JniArgumentValue [1];
			a [0] = new JniArgumentValue (index);
			Jvm.DeleteLocalRef (_members.InstanceMethods.InvokeAbstractObjectMethod ("remove.(I)Ljava/lang/Object;", this, a).Handle);
		}

		public void Remove (object? value)
		{
			int i = IndexOf (value);
			if (i >= 0)
				RemoveAt (i);
		}

		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => this;

		public void CopyTo (Array array, int index)
		{
			for (int i = 0; i < Count; i++)
				array.SetValue (this [i], index + i);
		}

		public IEnumerator GetEnumerator ()
		{
			for (int i = 0; i < Count; i++)
				yield return this [i];
		}

		public static IList? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			return new JavaList (handle, transfer);
		}

		public static IntPtr ToLocalJniHandle (IList? list)
		{
			if (list == null)
				return IntPtr.Zero;
			if (list is IJavaObject o)
				return Jvm.NewLocalRef (o.Handle);
			using var copy = new JavaList (list);
			return Jvm.NewLocalRef (copy.Handle);
		}
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList<T> : JavaList, IList<T> {
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public JavaList () {}
		public JavaList (IEnumerable<T> items) : base ((IEnumerable) items) {}

		internal override Type ElementType => typeof (T);

		public new T this [int index] { get => (T) base [index]!; set => base [index] = value; }
		public void Add (T item) => base.Add (item);
		public bool Contains (T item) => base.Contains (item);
		public int IndexOf (T item) => base.IndexOf (item);
		public void Insert (int index, T item) => base.Insert (index, item);
		public bool Remove (T item) { int i = base.IndexOf (item); if (i < 0) return false; RemoveAt (i); return true; }
		public void CopyTo (T [] array, int arrayIndex) { for (int i = 0; i < Count; i++) array [arrayIndex + i] = this [i]; }
		public new IEnumerator<T> GetEnumerator () { for (int i = 0; i < Count; i++) yield return this [i]; }

		public static new IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : new JavaList<T> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList<T>? list)
		{
			if (list == null)
				return IntPtr.Zero;
			if (list is IJavaObject o)
				return Jvm.NewLocalRef (o.Handle);
			using var copy = new JavaList<T> (list);
			return Jvm.NewLocalRef (copy.Handle);
		}
	}

	/// <summary>A Java array seen as IList&lt;T&gt;: copied into a .NET array.</summary>
	public static class JavaArray<T> {
		/// <summary>
		/// The Java array is copied into a .NET array here, so writes to the returned list never
		/// reach Java; the runtime's JavaArray&lt;T&gt; reads and writes the Java array itself.
		/// </summary>
		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> (T []?) JNIEnv.GetArray (handle, transfer, typeof (T));

		public static IntPtr ToLocalJniHandle (IList<T>? value)
		{
			if (value == null)
				return IntPtr.Zero;
			var a = new T [value.Count];
			value.CopyTo (a, 0);
			return JNIEnv.NewArray (a);
		}
	}

	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public unsafe class JavaDictionary : Java.Lang.Object, IDictionary {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/Map", typeof (JavaDictionary));
		static readonly JniPeerMembers _hashMap = new XAPeerMembers ("java/util/HashMap", typeof (JavaDictionary));
		public override JniPeerMembers JniPeerMembers => _members;

		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public JavaDictionary () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var r = _hashMap.InstanceMethods.StartCreateInstance ("()V", typeof (JavaDictionary), null);
			SetHandle (r.Handle, JniHandleOwnership.TransferLocalRef);
		}

		public object? this [object key] {
			get {
				var k = JavaConvert.ToLocal (key);
				try {
					var a = stackalloc JniArgumentValue [1];
					a [0] = new JniArgumentValue (k);
					return JavaConvert.FromLocal (_members.InstanceMethods.InvokeAbstractObjectMethod ("get.(Ljava/lang/Object;)Ljava/lang/Object;", this, a).Handle, typeof (object));
				} finally {
					Jvm.DeleteLocalRef (k);
				}
			}
			set {
				var k = JavaConvert.ToLocal (key);
				var v = JavaConvert.ToLocal (value);
				try {
					var a = stackalloc JniArgumentValue [2];
					a [0] = new JniArgumentValue (k);
					a [1] = new JniArgumentValue (v);
					Jvm.DeleteLocalRef (_members.InstanceMethods.InvokeAbstractObjectMethod ("put.(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", this, a).Handle);
				} finally {
					Jvm.DeleteLocalRef (k);
					Jvm.DeleteLocalRef (v);
				}
			}
		}

		/// <summary>
		/// Keys is a snapshot copied through a temporary java.util.ArrayList, so later changes to
		/// the map do not show in it; the runtime's JavaDictionary returns a live collection over
		/// keySet().
		/// </summary>
		public ICollection Keys {
			get {
				var set = _members.InstanceMethods.InvokeAbstractObjectMethod ("keySet.()Ljava/util/Set;", this, null).Handle;
				using var list = new JavaList ();
				var addAll = Jvm.MethodId (Jvm.FindClass ("java/util/List"), "addAll", "(Ljava/util/Collection;)Z", false);
				var a = stackalloc JniArgumentValue [1];
				a [0] = new JniArgumentValue (set);
				Jvm.CallBoolean (list.Handle, addAll, a);
				Jvm.DeleteLocalRef (set);
				return new List<object?> (System.Linq.Enumerable.Cast<object?> (list));
			}
		}

		public ICollection Values {
			get {
				var l = new List<object?> ();
				foreach (var k in Keys)
					l.Add (this [k!]);
				return l;
			}
		}

		public int Count => _members.InstanceMethods.InvokeAbstractInt32Method ("size.()I", this, null);
		/// <summary>
		/// Contains walks a copy of every key and compares them with managed Equals, where the
		/// runtime's JavaDictionary asks the map through containsKey.
		/// </summary>
		public bool Contains (object key) { foreach (var k in Keys) if (Equals (k, key)) return true; return false; }
		public void Add (object key, object? value) => this [key] = value;
		public void Clear () => _members.InstanceMethods.InvokeAbstractVoidMethod ("clear.()V", this, null);
		public void Remove (object key)
		{
			var k = JavaConvert.ToLocal (key);
			try {
				var a = stackalloc JniArgumentValue [1];
				a [0] = new JniArgumentValue (k);
				Jvm.DeleteLocalRef (_members.InstanceMethods.InvokeAbstractObjectMethod ("remove.(Ljava/lang/Object;)Ljava/lang/Object;", this, a).Handle);
			} finally {
				Jvm.DeleteLocalRef (k);
			}
		}
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => this;
		public void CopyTo (Array array, int index) { foreach (var k in Keys) array.SetValue (new DictionaryEntry (k!, this [k!]), index++); }
		/// <summary>
		/// Enumeration runs over a Hashtable snapshot built from Keys, so pairs come in Hashtable
		/// order and later map changes are not seen; the runtime's JavaDictionary enumerates the
		/// map's own entries.
		/// </summary>
		public IDictionaryEnumerator GetEnumerator ()
		{
			var h = new Hashtable ();
			foreach (var k in Keys)
				h [k!] = this [k!];
			return h.GetEnumerator ();
		}
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();

		public static IDictionary? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : new JavaDictionary (handle, transfer);

		public static IntPtr ToLocalJniHandle (IDictionary? dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			if (dictionary is IJavaObject o)
				return Jvm.NewLocalRef (o.Handle);
			using var copy = new JavaDictionary ();
			foreach (DictionaryEntry e in dictionary)
				copy [e.Key] = e.Value;
			return Jvm.NewLocalRef (copy.Handle);
		}
	}

	public static class CharSequence {
		public static IntPtr ToLocalJniHandle (string? value) => JNIEnv.NewString (value);
		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence? value) => value == null ? IntPtr.Zero : Jvm.NewLocalRef (value.Handle);
	}
}
