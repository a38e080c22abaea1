/*
 * Stand-in for the runtime's JNIEnv array helpers: Java arrays to .NET arrays and back.
 */
using System;
using Java.Interop;

namespace Android.Runtime {
	public static unsafe partial class JNIEnv {
		static int PrimitiveKind (Type t)
		{
			if (t == typeof (bool)) return 0;
			if (t == typeof (byte) || t == typeof (sbyte)) return 1;
			if (t == typeof (char)) return 2;
			if (t == typeof (short)) return 3;
			if (t == typeof (int)) return 4;
			if (t == typeof (long)) return 5;
			if (t == typeof (float)) return 6;
			if (t == typeof (double)) return 7;
			return -1;
		}

		static void CopyPrimitive (int k, IntPtr jarray, Array managed, bool toJava)
		{
			int len = Math.Min (managed.Length, Jvm.GetArrayLength (jarray));
			if (len == 0)
				return;
			if (k == 0) {
				var buf = new byte [len];
				if (toJava) {
					for (int i = 0; i < len; i++) buf [i] = (bool) managed.GetValue (i)! ? (byte) 1 : (byte) 0;
					fixed (byte* p = buf) Jvm.SetRegion (0, jarray, 0, len, p);
				} else {
					fixed (byte* p = buf) Jvm.GetRegion (0, jarray, 0, len, p);
					for (int i = 0; i < len; i++) managed.SetValue (buf [i] != 0, i);
				}
				return;
			}
			var h = System.Runtime.InteropServices.GCHandle.Alloc (managed, System.Runtime.InteropServices.GCHandleType.Pinned);
			try {
				var p = (void*) h.AddrOfPinnedObject ();
				if (toJava) Jvm.SetRegion (k, jarray, 0, len, p); else Jvm.GetRegion (k, jarray, 0, len, p);
			} finally {
				h.Free ();
			}
		}

		static IntPtr ElementClass (Type t)
		{
			if (t == typeof (string))
				return Jvm.FindClass ("java/lang/String");
			return Jvm.FindClass (TypeManager.GetJniName (t));
		}

		internal static IntPtr NewArray (Array a, Type elementType)
		{
			int k = PrimitiveKind (elementType);
			if (k >= 0) {
				var r = Jvm.NewPrimitiveArray (k, a.Length);
				CopyPrimitive (k, r, a, true);
				return r;
			}
			var arr = Jvm.NewObjectArray (a.Length, elementType.IsArray ? Jvm.FindClass ("java/lang/Object") : ElementClass (elementType));
			for (int i = 0; i < a.Length; i++) {
				var e = JavaConvert.ToLocal (a.GetValue (i));
				Jvm.SetObjectArrayElement (arr, i, e);
				Jvm.DeleteLocalRef (e);
			}
			return arr;
		}

		static object? FromJavaElement (IntPtr h, Type elementType)
		{
			if (h == IntPtr.Zero)
				return null;
			if (elementType == typeof (string))
				return GetString (h, JniHandleOwnership.TransferLocalRef);
			if (elementType.IsArray)
				return GetArray (h, JniHandleOwnership.TransferLocalRef, elementType.GetElementType ()!);
			return Java.Lang.Object.GetObject (h, JniHandleOwnership.TransferLocalRef, elementType);
		}

		public static IntPtr NewArray<T> (T []? array)
		{
			if (array == null)
				return IntPtr.Zero;
			return NewArray (array, typeof (T));
		}

		public static IntPtr NewArray (byte []? array) => NewArray<byte> (array);
		public static IntPtr NewArray (int []? array) => NewArray<int> (array);
		public static IntPtr NewArray (long []? array) => NewArray<long> (array);
		public static IntPtr NewArray (bool []? array) => NewArray<bool> (array);
		public static IntPtr NewArray (char []? array) => NewArray<char> (array);
		public static IntPtr NewArray (string []? array) => NewArray<string> (array);

		public static T []? GetArray<T> (IntPtr array_ptr) => (T []?) GetArray (array_ptr, JniHandleOwnership.DoNotTransfer, typeof (T));

		public static Array? GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type? element_type = null)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			try {
				element_type ??= typeof (Java.Lang.Object);
				int len = Jvm.GetArrayLength (array_ptr);
				var result = Array.CreateInstance (element_type, len);
				CopyArray (array_ptr, result, element_type);
				return result;
			} finally {
				DeleteRef (array_ptr, transfer);
			}
		}

		static void CopyArray (IntPtr src, Array dest, Type elementType)
		{
			int k = PrimitiveKind (elementType);
			if (k >= 0) {
				CopyPrimitive (k, src, dest, false);
				return;
			}
			int len = Math.Min (dest.Length, Jvm.GetArrayLength (src));
			for (int i = 0; i < len; i++)
				dest.SetValue (FromJavaElement (Jvm.GetObjectArrayElement (src, i), elementType), i);
		}

		static void CopyArray (Array src, Type elementType, IntPtr dest)
		{
			int k = PrimitiveKind (elementType);
			if (k >= 0) {
				CopyPrimitive (k, dest, src, true);
				return;
			}
			int len = Math.Min (src.Length, Jvm.GetArrayLength (dest));
			for (int i = 0; i < len; i++) {
				var e = JavaConvert.ToLocal (src.GetValue (i));
				Jvm.SetObjectArrayElement (dest, i, e);
				Jvm.DeleteLocalRef (e);
			}
		}

		public static void CopyArray<T> (IntPtr src, T []? dest) { if (src != IntPtr.Zero && dest != null) CopyArray (src, dest, typeof (T)); }
		public static void CopyArray<T> (T []? src, IntPtr dest) { if (src != null && dest != IntPtr.Zero) CopyArray (src, typeof (T), dest); }
		public static void CopyArray (IntPtr src, byte []? dest) => CopyArray<byte> (src, dest);
		public static void CopyArray (byte []? src, IntPtr dest) => CopyArray<byte> (src, dest);
		public static void CopyArray (IntPtr src, int []? dest) => CopyArray<int> (src, dest);
		public static void CopyArray (int []? src, IntPtr dest) => CopyArray<int> (src, dest);
		public static void CopyArray (IntPtr src, string []? dest) => CopyArray<string> (src, dest);
		public static void CopyArray (string []? src, IntPtr dest) => CopyArray<string> (src, dest);
		public static void CopyArray (IntPtr src, bool []? dest) => CopyArray<bool> (src, dest);
		public static void CopyArray (bool []? src, IntPtr dest) => CopyArray<bool> (src, dest);
		public static void CopyArray (IntPtr src, long []? dest) => CopyArray<long> (src, dest);
		public static void CopyArray (long []? src, IntPtr dest) => CopyArray<long> (src, dest);
		public static void CopyArray (IntPtr src, char []? dest) => CopyArray<char> (src, dest);
		public static void CopyArray (char []? src, IntPtr dest) => CopyArray<char> (src, dest);
	}
}
