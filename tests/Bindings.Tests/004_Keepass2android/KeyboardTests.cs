/*
 * Drives the bound keyboard, locale, autofill and scan-code classes both from C# and from Java by
 * raw JNI calls. The static KeyboardData store is shared between tests, so the two service tests
 * clear it in finally blocks; the system property and the default locale are restored after use in
 * the same way. RecordingService and TaggingLayout are managed subclasses that show Java calls
 * reaching C# overrides, and TypeFromJava and CallFromJava make those calls by method id rather
 * than through the C# wrappers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Android.Views.Accessibility;
using Java.Interop;
using Keepass2android.Autofill;
using Keepass2android.Kbbridge;
using Keepass2android.Yubiclip.Scancode;
using Xunit;

namespace Bindings.Tests.P004 {
	/// <summary>Part 004: keyboard data, locales, the autofill service and scan-code layouts.</summary>
	public class KeyboardTests {
		/// <summary>
		/// Records each event's package, counts interrupts and notes which type's n_ handler
		/// carried the call, then defers to the base so availability still changes.
		/// </summary>
		sealed class RecordingService : AutoFillService {
			public readonly List<string?> Seen = new List<string?> ();
			public int Interrupts;
			public readonly List<Type?> Handlers = new List<Type?> ();
			public override void OnAccessibilityEvent (AccessibilityEvent? e) { Seen.Add (e?.PackageName); Handlers.Add (Handler ()); base.OnAccessibilityEvent (e); }
			public override void OnInterrupt () { Interrupts++; Handlers.Add (Handler ()); base.OnInterrupt (); }
			/// <summary>The type whose n_… handler Java's call came through.</summary>
			static Type? Handler () => new StackTrace ().GetFrames ().Select (f => f.GetMethod ()).FirstOrDefault (m => m?.Name.StartsWith ("n_") == true)?.DeclaringType;
		}

		/// <summary>Letters for plain codes, "&lt;xx&gt;" for shifted ones, nothing for code 0; fails on 0xff.</summary>
		sealed class TaggingLayout : KeyboardLayout {
			/// <summary>
			/// 0x04 maps to 'a', 0x05 to 'b', and so on; with bit 0x80 set, the low 7 bits become
			/// two hex digits, so 0x84 gives "&lt;04&gt;".
			/// </summary>
			protected override string FromScanCode (int code)
			{
				if (code == 0)
					return null!;
				if (code == 0xff)
					throw new ArgumentOutOfRangeException (nameof (code), "no such scan code");
				return (code & 0x80) != 0 ? $"<{code & 0x7f:x2}>" : ((char) ('a' + code - 4)).ToString ();
			}
		}

		/// <summary>
		/// Runs the no-argument Java constructor and returns a local reference for the caller's
		/// GetObject to take over.
		/// </summary>
		static unsafe IntPtr NewJava (string jniClass, string signature)
			=> new XAPeerMembers (jniClass, typeof (Java.Lang.Object)).InstanceMethods.StartCreateInstance (signature, typeof (Java.Lang.Object), null).Handle;

		static StringForTyping Field (string key, string value, string name) => new StringForTyping { Key = key, Value = value, DisplayName = name };

		/// <summary>
		/// Uses System.setProperty, or clearProperty for null; the returned old value and both
		/// argument strings are local references deleted here.
		/// </summary>
		static unsafe void SetProperty (string key, string? value)
		{
			var system = new XAPeerMembers ("java/lang/System", typeof (Java.Lang.Object));
			var k = JNIEnv.NewString (key);
			var v = JNIEnv.NewString (value);
			try {
				var args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (k);
				args [1] = new JniArgumentValue (v);
				if (value == null)
					JNIEnv.DeleteLocalRef (system.StaticMethods.InvokeObjectMethod ("clearProperty.(Ljava/lang/String;)Ljava/lang/String;", args).Handle);
				else
					JNIEnv.DeleteLocalRef (system.StaticMethods.InvokeObjectMethod ("setProperty.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", args).Handle);
			} finally {
				JNIEnv.DeleteLocalRef (k);
				JNIEnv.DeleteLocalRef (v);
			}
		}

		static unsafe void SetDefaultLocale (Java.Util.Locale locale)
		{
			var args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (locale.Handle);
			new XAPeerMembers ("java/util/Locale", typeof (Java.Lang.Object)).StaticMethods.InvokeVoidMethod ("setDefault.(Ljava/util/Locale;)V", args);
		}

		/// <summary>
		/// Lets a test save the VM-wide default locale and restore it afterwards.
		/// </summary>
		static unsafe Java.Util.Locale DefaultLocale ()
			=> Java.Lang.Object.GetObject<Java.Util.Locale> (new XAPeerMembers ("java/util/Locale", typeof (Java.Lang.Object)).StaticMethods.InvokeObjectMethod ("getDefault.()Ljava/util/Locale;", null).Handle, JniHandleOwnership.TransferLocalRef)!;

		/// <summary>Java's KeyboardLayout.fromScanCodes on the layout: one byte a code, 0x80 for shift.</summary>
		static string? TypeFromJava (KeyboardLayout layout, params byte [] codes)
		{
			// Looked up on the base KeyboardLayout class, so the call dispatches to whichever
			// implementation the object has, Java or managed.
			var m = JNIEnv.GetMethodID (JNIEnv.FindClass ("keepass2android/yubiclip/scancode/KeyboardLayout"), "fromScanCodes", "([B)Ljava/lang/String;");
			var array = JNIEnv.NewArray (codes);
			try {
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (layout.Handle, m, new [] { new JValue (array) }), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The byte array is released whether the call returns or throws.
				JNIEnv.DeleteLocalRef (array);
			}
		}

		/// <summary>
		/// Invokes the Java method by id on the service, so the managed override is reached only
		/// through the Java-to-C# path.
		/// </summary>
		static unsafe void CallFromJava (AutoFillService service, string name, string signature, IntPtr arg)
		{
			var m = JNIEnv.GetMethodID (JNIEnv.FindClass ("keepass2android/autofill/AutoFillService"), name, signature);
			var args = stackalloc JValue [1];
			args [0] = new JValue (arg);
			JNIEnv.CallVoidMethod (service.Handle, m, args);
		}

		static AccessibilityEvent EventFrom (string package) => new AccessibilityEvent { PackageName = package };

		[Fact]
		public void KeyboardDataHoldsTheEntryUntilCleared ()
		{
			KeyboardData.AvailableFields = new List<StringForTyping> { Field ("UserName", "ann", "User name"), Field ("Password", "s3cret", "Password") };
			KeyboardData.EntryName = "Mail";
			KeyboardData.EntryId = "4f2a";
			KeyboardData.Kp2aFieldIndex = 2;

			var fields = KeyboardData.AvailableFields.Cast<StringForTyping> ().ToList ();
			Assert.Equal (new [] { "UserName", "Password" }, fields.Select (f => f.Key));
			Assert.Equal (new [] { "ann", "s3cret" }, fields.Select (f => f.Value));
			Assert.Equal (new [] { "User name", "Password" }, fields.Select (f => f.DisplayName));
			Assert.Equal (("Mail", "4f2a", 2), (KeyboardData.EntryName, KeyboardData.EntryId, KeyboardData.Kp2aFieldIndex));
			Assert.True (KeyboardData.HasData);

			// Clear empties the list, nulls both names and resets the index to 0.
			KeyboardData.Clear ();
			Assert.False (KeyboardData.HasData);
			Assert.Empty (KeyboardData.AvailableFields);
			Assert.Null (KeyboardData.EntryName);
			Assert.Null (KeyboardData.EntryId);
			Assert.Equal (0, KeyboardData.Kp2aFieldIndex);

			// An empty field list alone still leaves HasData false.
			KeyboardData.AvailableFields = new List<StringForTyping> ();
			Assert.False (KeyboardData.HasData);
		}

		[Fact]
		public void CloneGivesAnEqualSeparateCopy ()
		{
			var original = Field ("URL", "https://example.org", "Address");
			var copy = original.Clone ();
			Assert.NotSame (original, copy);
			// The copy is a separate Java object, not just a second wrapper.
			Assert.False (JNIEnv.IsSameObject (original.Handle, copy.Handle));
			Assert.Equal ((original.Key, original.Value, original.DisplayName), (copy.Key, copy.Value, copy.DisplayName));
			copy.Value = "changed";
			Assert.Equal ("https://example.org", original.Value);
		}

		[Fact]
		public void UniqueLocalesAreLabelledApartAndSortedAndStrictDropsIllFormedTags ()
		{
			// The locale list comes from this property; it names en-US twice, once with "_" and
			// once with "-", and includes one ill-formed tag.
			SetProperty ("android.stub.locales", "fr-FR,en_US,de,en-GB,en-US,xx-123456789");
			try {
				using var context = new Android.App.Activity ();
				// Strict mode drops the ill-formed tag, collapses the duplicate and sorts by
				// native label.
				var strict = LocaleHelper.GetUniqueLocales (context, true);
				Assert.Equal (new [] { "Deutsch", "English (United Kingdom)", "English (United States)", "Français" }, strict.Select (l => l.Label));
				Assert.Equal (new [] { "de", "en-GB", "en-US", "fr-FR" }, strict.Select (l => l.Locale!.ToLanguageTag ()));
				for (int i = 1; i < strict.Count; i++)
					Assert.True (strict [i - 1].CompareTo (strict [i]) < 0);

				// Lenient mode keeps the bad tag as language xx, labelled "Xx", at the end.
				var lenient = LocaleHelper.GetUniqueLocales (context, false);
				Assert.Equal (strict.Select (l => l.Label).Append ("Xx"), lenient.Select (l => l.Label));
				Assert.Equal ("xx", lenient.Last ().Locale!.ToLanguageTag ());
			} finally {
				SetProperty ("android.stub.locales", null);
			}
		}

		[Fact]
		public void XTellsWhetherTheDefaultLocaleIsOneTheVmHasDataFor ()
		{
			// The default locale is VM-wide, so it is restored in finally.
			var saved = DefaultLocale ();
			try {
				SetDefaultLocale (Java.Util.Locale.ForLanguageTag ("en-US")!);
				Assert.True (new LocaleHelper ().X ());
				SetDefaultLocale (Java.Util.Locale.ForLanguageTag ("xx-YY")!);
				Assert.False (new LocaleHelper ().X ());
			} finally {
				SetDefaultLocale (saved);
			}
		}

		[Fact]
		public void AutoFillIsAvailableWhileTheServiceRunsAndTheAppInFrontHasData ()
		{
			// Starts from empty data; IsRunning stays false until an AutoFillService exists, and
			// again after OnDestroy.
			KeyboardData.Clear ();
			AutoFillService.NotifyNewData ("androidapp://com.example.mail");
			Assert.False (AutoFillService.IsRunning);
			var service = new AutoFillService ();
			try {
				Assert.True (AutoFillService.IsRunning);
				service.OnAccessibilityEvent (EventFrom ("com.example.mail"));
				// The front app matches the notified package, but with no fields autofill stays
				// unavailable.
				Assert.False (AutoFillService.IsAvailable);

				KeyboardData.AvailableFields = new List<StringForTyping> { Field ("Password", "pw", "Password") };
				Assert.True (AutoFillService.IsAvailable);
				// Another app in front makes it unavailable, and so does data notified for a
				// different app.
				service.OnAccessibilityEvent (EventFrom ("com.example.other"));
				Assert.False (AutoFillService.IsAvailable);
				service.OnAccessibilityEvent (EventFrom ("com.example.mail"));
				AutoFillService.NotifyNewData ("androidapp://com.example.other");
				Assert.False (AutoFillService.IsAvailable);
				AutoFillService.NotifyNewData ("androidapp://com.example.mail");
				Assert.True (AutoFillService.IsAvailable);
				service.OnInterrupt ();
				// An interrupt also makes it unavailable.
				Assert.False (AutoFillService.IsAvailable);
			} finally {
				service.OnDestroy ();
				KeyboardData.Clear ();
			}
			Assert.False (AutoFillService.IsRunning);
			Assert.False (AutoFillService.IsAvailable);
		}

		[Fact]
		public void AManagedServiceSubclassIsReachedFromJava ()
		{
			var service = new RecordingService ();
			try {
				KeyboardData.AvailableFields = new List<StringForTyping> { Field ("Password", "pw", "Password") };
				AutoFillService.NotifyNewData ("androidapp://com.example.bank");
				using var e = EventFrom ("com.example.bank");
				// Java's onAccessibilityEvent reaches the RecordingService override.
				CallFromJava (service, "onAccessibilityEvent", "(Landroid/view/accessibility/AccessibilityEvent;)V", e.Handle);
				Assert.Equal (new [] { "com.example.bank" }, service.Seen);
				Assert.True (AutoFillService.IsAvailable);

				var interrupt = JNIEnv.GetMethodID (JNIEnv.FindClass ("keepass2android/autofill/AutoFillService"), "onInterrupt", "()V");
				JNIEnv.CallVoidMethod (service.Handle, interrupt);
				Assert.Equal (1, service.Interrupts);
				Assert.False (AutoFillService.IsAvailable);
				// Both calls entered managed code through handlers declared on AutoFillService,
				// and virtual dispatch then reached the subclass.
				Assert.Equal (new [] { typeof (AutoFillService), typeof (AutoFillService) }, service.Handlers);
			} finally {
				service.OnDestroy ();
				KeyboardData.Clear ();
			}
		}

		[Fact]
		public void JavaLayoutTurnsScanCodesIntoTextAndIsWrappedByItsInvoker ()
		{
			// KeyboardLayout is abstract in C#, so the Java object gets the generated invoker
			// type.
			var layout = Java.Lang.Object.GetObject<KeyboardLayout> (NewJava ("keepass2android/yubiclip/scancode/USKeyboardLayout", "()V"), JniHandleOwnership.TransferLocalRef)!;
			Assert.Equal ("KeyboardLayoutInvoker", layout.GetType ().Name);
			Assert.Equal ("Hello, 42!\n", TypeFromJava (layout, 0x8b, 0x08, 0x0f, 0x0f, 0x12, 0x36, 0x2c, 0x21, 0x1f, 0x9e, 0x28));

			// FromScanCode is protected, so reflection calls the invoker, which forwards to Java:
			// 0x14 gives "q", 0x94 with the shift bit gives "Q", and 0x7f gives an empty string.
			var fromScanCode = typeof (KeyboardLayout).GetMethod ("FromScanCode", BindingFlags.Instance | BindingFlags.NonPublic)!;
			Assert.Equal ("q", fromScanCode.Invoke (layout, new object [] { 0x14 }));
			Assert.Equal ("Q", fromScanCode.Invoke (layout, new object [] { 0x94 }));
			Assert.Equal ("", fromScanCode.Invoke (layout, new object [] { 0x7f }));
		}

		[Fact]
		public void ManagedLayoutServesJavaThroughTheHandlerAndItsFailureComesBack ()
		{
			var layout = new TaggingLayout ();
			// Code 0x00 gives null and adds nothing, so Java builds "ab<04>c".
			Assert.Equal ("ab<04>c", TypeFromJava (layout, 0x04, 0x05, 0x00, 0x84, 0x06));
			// The managed exception for 0xff crosses into Java and comes back as a Java Throwable
			// that keeps its message.
			var e = Assert.ThrowsAny<Java.Lang.Throwable> (() => TypeFromJava (layout, 0x04, 0xff));
			Assert.Contains ("no such scan code", e.Message);
		}
	}
}
