/*
 * Drives the Java interop runtime through its public calls: a Java exception from a bad UUID
 * parse, null handles, round trips of strings, lists and arrays, a managed IComparable called back
 * through JNI, and a stream wrapped for Java and unwrapped again.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Android.Runtime;
using Xunit;

namespace Bindings.Tests.Runtime {
	/// <summary>The runtime stand-in's rules that every part rests on.</summary>
	public class RuntimeTests {
		sealed class Comparer : Java.Lang.Object, Java.Lang.IComparable {
			/// <summary>
			/// Returns 0 only for another Comparer and throws otherwise, so one callback test sees
			/// both a result and an exception cross from Java.
			/// </summary>
			public int CompareTo (Java.Lang.Object? o) => o is Comparer ? 0 : throw new InvalidOperationException ("not comparable");
		}

		[Fact]
		public void JavaExceptionArrivesAsItsRegisteredManagedType ()
		{
			var e = Assert.ThrowsAny<Java.Lang.RuntimeException> (() => Java.Util.UUID.FromString ("not-a-uuid"));
			Assert.Contains ("not-a-uuid", e.Message);
		}

		[Fact]
		public void NullHandlesGiveNull ()
		{
			// Each converter gets IntPtr.Zero and must return null rather than wrap it.
			Assert.Null (Java.Lang.Object.GetObject<Java.Lang.Object> (IntPtr.Zero, JniHandleOwnership.TransferLocalRef));
			Assert.Null (JNIEnv.GetString (IntPtr.Zero, JniHandleOwnership.TransferLocalRef));
			Assert.Null (JavaList.FromJniHandle (IntPtr.Zero, JniHandleOwnership.TransferLocalRef));
		}

		[Fact]
		public void StringsListsAndArraysRoundTrip ()
		{
			Assert.Equal ("grüße ✓", JNIEnv.GetString (JNIEnv.NewString ("grüße ✓"), JniHandleOwnership.TransferLocalRef));
			var list = JavaList<string>.FromJniHandle (JavaList<string>.ToLocalJniHandle (new List<string> { "a", "b" }), JniHandleOwnership.TransferLocalRef)!;
			Assert.Equal (new [] { "a", "b" }, list);
			Assert.Equal (new byte [] { 1, 255 }, (byte []) JNIEnv.GetArray (JNIEnv.NewArray (new byte [] { 1, 255 }), JniHandleOwnership.TransferLocalRef, typeof (byte))!);
			// The null element must survive the round trip as null.
			Assert.Equal (new [] { "x", null }, JNIEnv.GetArray<string> (JNIEnv.NewArray (new [] { "x", null })));
		}

		[Fact]
		public unsafe void ManagedImplementationIsCalledFromJavaAndItsExceptionComesBack ()
		{
			var c = new Comparer ();
			// The handle must map back to this same instance, not a fresh wrapper.
			Assert.Same (c, Java.Lang.Object.GetObject<Java.Lang.Object> (c.Handle, JniHandleOwnership.DoNotTransfer));
			var m = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/lang/Comparable"), "compareTo", "(Ljava/lang/Object;)I");
			var args = stackalloc JValue [1];
			args [0] = new JValue (c.Handle);
			Assert.Equal (0, JNIEnv.CallIntMethod (c.Handle, m, args));
			using var other = new Java.Util.Date (0);
			args [0] = new JValue (other.Handle);
			// A Date makes CompareTo throw; the exception must return as a Throwable keeping its
			// message.
			var e = Assert.ThrowsAny<Java.Lang.Throwable> (() => JNIEnv.CallIntMethod (c.Handle, m, args));
			Assert.Equal ("not comparable", e.Message);
			// Fails if any temp directory matching jcw* was written since this process started.
			var started = Process.GetCurrentProcess ().StartTime.ToUniversalTime ();
			Assert.DoesNotContain (Directory.GetDirectories (Path.GetTempPath (), "jcw*"), d => Directory.GetLastWriteTimeUtc (d) >= started);
		}

		[Fact]
		public void StreamsCrossBothWays ()
		{
			var source = new System.IO.MemoryStream (new byte [] { 5, 6, 7 });
			var java = InputStreamAdapter.ToLocalJniHandle (source);
			var back = InputStreamInvoker.FromJniHandle (java, JniHandleOwnership.TransferLocalRef)!;
			// Unwrapping must yield the original MemoryStream itself.
			Assert.Same (source, back);
		}
	}
}
