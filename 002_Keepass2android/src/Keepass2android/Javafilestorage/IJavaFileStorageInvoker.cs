/*
 * Lets managed code drive a Java file storage object through JNI, and lets Java reach a managed
 * implementation of the same interface. Each managed-to-Java method looks up its Java method ID on
 * first use against class_ref. It turns strings and arrays into JNI local references, calls on
 * Handle, converts the result and deletes the locals it made. Each Java-to-managed path pairs a
 * static delegate, built on first request, with an n_ handler that wraps the raw handles, forwards
 * to the interface member and converts the result back. The constructor must run first, because it
 * validates the handle and creates class_ref; Dispose releases it.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using Android.OS;
using Android.Views;
using Android.Runtime;
using Java.Interop;
using Android.Content;
using Java.IO;
using Object = Java.Lang.Object;

namespace Keepass2android.Javafilestorage
{
    /// <summary>
    /// Binds this type to the Java type name used for the instance check and for method lookups.
    /// DoNotGenerateAcw set to true means no Java callable wrapper is produced for this class, so
    /// it only wraps Java instances that already exist.
    /// </summary>
    [Register("keepass2android/javafilestorage/JavaFileStorage", DoNotGenerateAcw=true)]
	internal class IJavaFileStorageInvoker : Java.Lang.Object, IJavaFileStorage
    {
        /// <summary>
        /// Static peer-member table shared by all instances. Its JniPeerType gives the Java class
        /// that Validate tests against, and its ManagedPeerType backs ThresholdType. Unlike
        /// class_ref, it is tied to the type named in the attribute and not to any one object's
        /// concrete class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("keepass2android/javafilestorage/JavaFileStorage", typeof (IJavaFileStorageInvoker));

        /// <summary>
        /// Global reference to the concrete Java class of the wrapped object. It is set once in the
        /// constructor and deleted in Dispose. Every GetMethodID call below resolves against it, so
        /// methods are found on the object's actual class; after Dispose it is IntPtr.Zero.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Read through _members on each access rather than stored. Only Validate uses it, to test
        /// whether an incoming handle is an instance of the Java type.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hidden from the debugger and from editor completion, since callers have no reason to use
        /// this plumbing directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Turns a raw JNI handle into the interface through the runtime's object lookup. transfer
        /// decides who owns the handle afterwards; for example, TransferLocalRef lets the lookup
        /// consume a local reference the caller obtained.
        /// </summary>
        public static Keepass2android.Javafilestorage.IJavaFileStorage GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<Keepass2android.Javafilestorage.IJavaFileStorage> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the constructor's base call, before the base class stores the handle. A
        /// handle whose object is not an instance of the Java type is rejected with
        /// InvalidCastException naming the object's actual class. A handle that passes is returned
        /// unchanged.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "keepass2android.javafilestorage.JavaFileStorage"));
            return handle;
        }

        /// <summary>
        /// Releases class_ref before the base class lets go of the object handle. Zeroing it after
        /// the delete means a second Dispose skips DeleteGlobalRef instead of deleting the same
        /// global reference twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// The local reference from GetObjectClass is only valid in the current JNI frame, but
        /// class_ref must last as long as the wrapper, so it is promoted to a global reference. The
        /// local is deleted at once so it does not keep a slot in the local reference table.
        /// </summary>
        public IJavaFileStorageInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Static cache of the Java-to-managed delegate for getProtocolId, shared by all instances.
        /// It is created on the first request and reused afterwards.
        /// </summary>
        static Delegate cb_getProtocolId;
		/// <summary>
		/// JNINativeWrapper.CreateDelegate wraps n_GetProtocolId so the runtime can pass managed
		/// exceptions back to Java instead of letting them unwind through native frames.
		/// </summary>
		static Delegate GetGetProtocolIdHandler ()
		{
			if (cb_getProtocolId == null)
				cb_getProtocolId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProtocolId);
			return cb_getProtocolId;
		}

		/// <summary>
		/// Receives the JNI environment and the Java this reference, which is read with
		/// DoNotTransfer because it belongs to the calling frame. The managed result becomes a new
		/// Java string, returned as a local reference that Java receives as the method's return
		/// value.
		/// </summary>
		static IntPtr n_GetProtocolId (IntPtr jnienv, IntPtr native__this)
		{
			Keepass2android.Javafilestorage.IJavaFileStorage __this = global::Java.Lang.Object.GetObject<Keepass2android.Javafilestorage.IJavaFileStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ProtocolId);
		}

		/// <summary>
		/// Cached per instance because it is resolved against this instance's class_ref; zero means
		/// it has not been looked up yet. Every id_ field below follows the same rule.
		/// </summary>
		IntPtr id_getProtocolId;
		/// <summary>
		/// The call takes no arguments, so there are no locals to free. GetString with
		/// TransferLocalRef reads the returned Java string and deletes its local reference in the
		/// same step.
		/// </summary>
		public unsafe string ProtocolId {
			get {
				if (id_getProtocolId == IntPtr.Zero)
					id_getProtocolId = JNIEnv.GetMethodID (class_ref, "getProtocolId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProtocolId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy cache pattern as cb_getProtocolId, here for a call that takes two strings and
		/// returns a boolean.
		/// </summary>
		static Delegate cb_checkForFileChangeFast_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCheckForFileChangeFast_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_checkForFileChangeFast_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_checkForFileChangeFast_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_CheckForFileChangeFast_Ljava_lang_String_Ljava_lang_String_);
			return cb_checkForFileChangeFast_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings are read with DoNotTransfer because the caller still owns them. A bool
		/// result needs no conversion and goes back to Java directly.
		/// </summary>
		static bool n_CheckForFileChangeFast_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Keepass2android.Javafilestorage.IJavaFileStorage __this = global::Java.Lang.Object.GetObject<Keepass2android.Javafilestorage.IJavaFileStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CheckForFileChangeFast (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_checkForFileChangeFast_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0465
		/// <summary>
		/// Converts p0 and p1 to Java strings and places them in argument slots 0 and 1, in the
		/// order the signature lists them. After the call both locals are deleted. Two strings in
		/// means exactly two locals created and two deleted before res is returned.
		/// </summary>
		public unsafe bool CheckForFileChangeFast (string p0, string p1)
		{
			if (id_checkForFileChangeFast_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_checkForFileChangeFast_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkForFileChangeFast", "(Ljava/lang/String;Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The argument block is stack memory for this call only and is never kept after the
			// method returns.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			bool res = JNIEnv.CallBooleanMethod (Handle, id_checkForFileChangeFast_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return res;
		}
#pragma warning restore 0465

		/// <summary>
		/// Delegate cache for createFilePath, which takes two strings and returns one.
		/// </summary>
		static Delegate cb_createFilePath_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCreateFilePath_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_createFilePath_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_createFilePath_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateFilePath_Ljava_lang_String_Ljava_lang_String_);
			return cb_createFilePath_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Unlike the boolean handler, this one must turn the string result into a Java string with
		/// NewString, because Java expects a reference and not a managed object.
		/// </summary>
		static IntPtr n_CreateFilePath_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Keepass2android.Javafilestorage.IJavaFileStorage __this = global::Java.Lang.Object.GetObject<Keepass2android.Javafilestorage.IJavaFileStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.CreateFilePath (p0, p1);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		IntPtr id_createFilePath_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0465
		/// <summary>
		/// The result is read with TransferLocalRef in the same expression as the call, so the
		/// returned local is freed at once. The argument locals stay alive until the Java method
		/// has returned and are deleted only afterwards.
		/// </summary>
		public unsafe string CreateFilePath (string p0, string p1)
		{
			if (id_createFilePath_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_createFilePath_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createFilePath", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_createFilePath_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}
#pragma warning restore 0465

		/// <summary>
		/// Delegate cache for createFolder, which has the same two-strings-in, string-out shape as
		/// createFilePath.
		/// </summary>
		static Delegate cb_createFolder_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCreateFolder_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_createFolder_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_createFolder_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateFolder_Ljava_lang_String_Ljava_lang_String_);
			return cb_createFolder_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Same conversion as the createFilePath handler, forwarding to CreateFolder instead.
		/// </summary>
		static IntPtr n_CreateFolder_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Keepass2android.Javafilestorage.IJavaFileStorage __this = global::Java.Lang.Object.GetObject<Keepass2android.Javafilestorage.IJavaFileStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.CreateFolder (p0, p1);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		IntPtr id_createFolder_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0465
		/// <summary>
		/// Same marshalling sequence as CreateFilePath, resolved against the Java method named
		/// createFolder with an identical signature.
		/// </summary>
		public unsafe string CreateFolder (string p0, string p1)
		{
			if (id_createFolder_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_createFolder_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createFolder", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_createFolder_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}
#pragma warning restore 0465

		/// <summary>
		/// Delegate cache for delete. It is an Action because the Java method returns void, so the
		/// handler has no value to convert back.
		/// </summary>
		static Delegate cb_delete_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDelete_Ljava_lang_String_Handler ()
		{
			if (cb_delete_Ljava_lang_String_ == null)
				cb_delete_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Delete_Ljava_lang_String_);
			return cb_delete_Ljava_lang_String_;
		}

		/// <summary>
		/// Only p0 is converted. Nothing is returned to Java, so the handler's whole effect comes
		/// from the managed Delete.
		/// </summary>
		static void n_Delete_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Keepass2android.Javafilestorage.IJavaFileStorage __this = global::Java.Lang.Object.GetObject<Keepass2android.Javafilestorage.IJavaFileStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Delete (p0);
		}
#pragma warning restore 0169

		IntPtr id_delete_Ljava_lang_String_;
#pragma warning disable 0465
		/// <summary>
		/// Uses a single argument slot. CallVoidMethod produces no return value, and the one string
		/// local is deleted after the call.
		/// </summary>
		public unsafe void Delete (string p0)
		{
			if (id_delete_Ljava_lang_String_ == IntPtr.Zero)
				id_delete_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "delete", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_delete_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
#pragma warning restore 0465

		/// <summary>
		/// Delegate cache for getCurrentFileVersionFast, which takes one string and returns one.
		/// </summary>
		static Delegate cb_getCurrentFileVersionFast_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetCurrentFileVersionFast_Ljava_lang_String_Handler ()
		{
			if (cb_getCurrentFileVersionFast_Ljava_lang_String_ == null)
				cb_getCurrentFileVersionFast_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCurrentFileVersionFast_Ljava_lang_String_);
			return cb_getCurrentFileVersionFast_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads p0 without taking ownership and returns the managed result as a new Java string
		/// local.
		/// </summary>
		static IntPtr n_GetCurrentFileVersionFast_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Keepass2android.Javafilestorage.IJavaFileStorage __this = global::Java.Lang.Object.GetObject<Keepass2android.Javafilestorage.IJavaFileStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.GetCurrentFileVersionFast (p0);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getCurrentFileVersionFast_Ljava_lang_String_;
#pragma warning disable 0465
		/// <summary>
		/// One local is created for p0. The returned string is read and freed through
		/// TransferLocalRef, and then p0's local is deleted. GetDisplayName and GetFilename below
		/// use the same sequence.
		/// </summary>
		public unsafe string GetCurrentFileVersionFast (string p0)
		{
			if (id_getCurrentFileVersionFast_Ljava_lang_String_ == IntPtr.Zero)
				id_getCurrentFileVersionFast_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getCurrentFileVersionFast", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCurrentFileVersionFast_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
#pragma warning restore 0465

		/// <summary>
		/// Delegate cache for getDisplayName, with the same one-string shape as
		/// getCurrentFileVersionFast.
		/// </summary>
		static Delegate cb_getDisplayName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDisplayName_Ljava_lang_String_Handler ()
		{
			if (cb_getDisplayName_Ljava_lang_String_ == null)
				cb_getDisplayName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDisplayName_Ljava_lang_String_);
			return cb_getDisplayName_Ljava_lang_String_;
		}

		static IntPtr n_GetDisplayName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Keepass2android.Javafilestorage.IJavaFileStorage __this = global::Java.Lang.Object.GetObject<Keepass2android.Javafilestorage.IJavaFileStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.GetDisplayName (p0);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getDisplayName_Ljava_lang_String_;
#pragma warning disable 0465
		/// <summary>
		/// Same marshalling as GetCurrentFileVersionFast, bound to the Java method named
		/// getDisplayName.
		/// </summary>
		public unsafe string GetDisplayName (string p0)
		{
			if (id_getDisplayName_Ljava_lang_String_ == IntPtr.Zero)
				id_getDisplayName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getDisplayName", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDisplayName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
#pragma warning restore 0465

		/// <summary>
		/// Delegate cache for getFileEntry, whose result is a Java object rather than a string.
		/// </summary>
		static Delegate cb_getFileEntry_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetFileEntry_Ljava_lang_String_Handler ()
		{
			if (cb_getFileEntry_Ljava_lang_String_ == null)
				cb_getFileEntry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFileEntry_Ljava_lang_String_);
			return cb_getFileEntry_Ljava_lang_String_;
		}

		/// <summary>
		/// ToLocalJniHandle returns a local reference to the Java peer of the managed FileEntry,
		/// which is the form Java needs for a return value.
		/// </summary>
		static IntPtr n_GetFileEntry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Keepass2android.Javafilestorage.IJavaFileStorage __this = global::Java.Lang.Object.GetObject<Keepass2android.Javafilestorage.IJavaFileStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetFileEntry (p0));
		}
#pragma warning restore 0169

		IntPtr id_getFileEntry_Ljava_lang_String_;
#pragma warning disable 0465
		/// <summary>
		/// The method is looked up with a signature that returns the nested FileEntry type.
		/// GetObject with TransferLocalRef lets the managed wrapper take over the returned local
		/// reference, so it is not deleted here.
		/// </summary>
		public unsafe Keepass2android.Javafilestorage.IJavaFileStorage.FileEntry GetFileEntry (string p0)
		{
			if (id_getFileEntry_Ljava_lang_String_ == IntPtr.Zero)
				id_getFileEntry_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getFileEntry", "(Ljava/lang/String;)Lkeepass2android/javafilestorage/JavaFileStorage$FileEntry;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			Keepass2android.Javafilestorage.IJavaFileStorage.FileEntry __ret = global::Java.Lang.Object.GetObject<Keepass2android.Javafilestorage.IJavaFileStorage.FileEntry> (JNIEnv.CallObjectMethod (Handle, id_getFileEntry_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
#pragma warning restore 0465

		/// <summary>
		/// Delegate cache for getFilename, one string in and one string out.
		/// </summary>
		static Delegate cb_getFilename_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetFilename_Ljava_lang_String_Handler ()
		{
			if (cb_getFilename_Ljava_lang_String_ == null)
				cb_getFilename_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFilename_Ljava_lang_String_);
			return cb_getFilename_Ljava_lang_String_;
		}

		static IntPtr n_GetFilename_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Keepass2android.Javafilestorage.IJavaFileStorage __this = global::Java.Lang.Object.GetObject<Keepass2android.Javafilestorage.IJavaFileStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.GetFilename (p0);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getFilename_Ljava_lang_String_;
#pragma warning disable 0465
		/// <summary>
		/// Same marshalling as GetDisplayName, bound to the Java method named getFilename.
		/// </summary>
		public unsafe string GetFilename (string p0)
		{
			if (id_getFilename_Ljava_lang_String_ == IntPtr.Zero)
				id_getFilename_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getFilename", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getFilename_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
#pragma warning restore 0465

		/// <summary>
		/// Delegate cache for listFiles, the only call here that returns a collection.
		/// </summary>
		static Delegate cb_listFiles_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetListFiles_Ljava_lang_String_Handler ()
		{
			if (cb_listFiles_Ljava_lang_String_ == null)
				cb_listFiles_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ListFiles_Ljava_lang_String_);
			return cb_listFiles_Ljava_lang_String_;
		}

		/// <summary>
		/// JavaList.ToLocalJniHandle gives Java a java.util.List local reference built from the
		/// managed list, which Java receives as the return value.
		/// </summary>
		static IntPtr n_ListFiles_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Keepass2android.Javafilestorage.IJavaFileStorage __this = global::Java.Lang.Object.GetObject<Keepass2android.Javafilestorage.IJavaFileStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<Keepass2android.Javafilestorage.IJavaFileStorage.FileEntry>.ToLocalJniHandle (__this.ListFiles (p0));
		}
#pragma warning restore 0169

		IntPtr id_listFiles_Ljava_lang_String_;
#pragma warning disable 0465
		/// <summary>
		/// The returned java.util.List is wrapped by JavaList.FromJniHandle with TransferLocalRef,
		/// so the wrapper takes ownership of the result. Only p0's local is deleted here.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<Keepass2android.Javafilestorage.IJavaFileStorage.FileEntry> ListFiles (string p0)
		{
			if (id_listFiles_Ljava_lang_String_ == IntPtr.Zero)
				id_listFiles_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "listFiles", "(Ljava/lang/String;)Ljava/util/List;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::System.Collections.Generic.IList<Keepass2android.Javafilestorage.IJavaFileStorage.FileEntry> __ret = global::Android.Runtime.JavaList<Keepass2android.Javafilestorage.IJavaFileStorage.FileEntry>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_listFiles_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
#pragma warning restore 0465

		/// <summary>
		/// Delegate cache for onActivityResult. Its Action places the two ints between the two
		/// reference arguments, matching the order in the Java signature.
		/// </summary>
		static Delegate cb_onActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_Handler ()
		{
			if (cb_onActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_ == null)
				cb_onActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_OnActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_);
			return cb_onActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_;
		}

		/// <summary>
		/// The activity and the Intent are looked up with DoNotTransfer because the caller keeps
		/// ownership. p1 and p2 arrive as plain ints and are passed through unchanged.
		/// </summary>
		static void n_OnActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			Keepass2android.Javafilestorage.IJavaFileStorage __this = global::Java.Lang.Object.GetObject<Keepass2android.Javafilestorage.IJavaFileStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity p0 = global::Java.Lang.Object.GetObject<Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity> (native_p0, JniHandleOwnership.DoNotTransfer);
			Android.Content.Intent p3 = global::Java.Lang.Object.GetObject<Android.Content.Intent> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityResult (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_onActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_;
#pragma warning disable 0465
		/// <summary>
		/// Object arguments go in as their existing Handle, so no locals are created and none are
		/// deleted; a null argument becomes IntPtr.Zero, which Java sees as null. The slots follow
		/// the signature: slot 0 is the setup activity, slots 1 and 2 are the ints, and slot 3 is
		/// the Intent.
		/// </summary>
		public unsafe void OnActivityResult (Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? p0, int p1, int p2, Android.Content.Intent? p3)
		{
			if (id_onActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_ == IntPtr.Zero)
				id_onActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onActivityResult", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;IILandroid/content/Intent;)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_, __args);
		}
#pragma warning restore 0465

		/// <summary>
		/// Delegate cache for onCreate, which takes the setup activity and a Bundle.
		/// </summary>
		static Delegate cb_onCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_ == null)
				cb_onCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_);
			return cb_onCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Both references are looked up with DoNotTransfer and forwarded as they are; the Bundle
		/// may come through as null.
		/// </summary>
		static void n_OnCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Keepass2android.Javafilestorage.IJavaFileStorage __this = global::Java.Lang.Object.GetObject<Keepass2android.Javafilestorage.IJavaFileStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity p0 = global::Java.Lang.Object.GetObject<Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity> (native_p0, JniHandleOwnership.DoNotTransfer);
			Android.OS.Bundle p1 = global::Java.Lang.Object.GetObject<Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_;
#pragma warning disable 0465
		/// <summary>
		/// Both arguments are existing Java objects passed by Handle, with null sent as
		/// IntPtr.Zero. Because this method creates no locals, it deletes none.
		/// </summary>
		public unsafe void OnCreate (Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? p0, Android.OS.Bundle? p1)
		{
			if (id_onCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onCreate", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;Landroid/os/Bundle;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_, __args);
		}
#pragma warning restore 0465

		/// <summary>
		/// Delegate cache for onRequestPermissionsResult, the only handler here that receives two
		/// arrays.
		/// </summary>
		static Delegate cb_onRequestPermissionsResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IarrayLjava_lang_String_arrayI;
#pragma warning disable 0169
		static Delegate GetOnRequestPermissionsResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IarrayLjava_lang_String_arrayIHandler ()
		{
			if (cb_onRequestPermissionsResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IarrayLjava_lang_String_arrayI == null)
				cb_onRequestPermissionsResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IarrayLjava_lang_String_arrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnRequestPermissionsResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IarrayLjava_lang_String_arrayI);
			return cb_onRequestPermissionsResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IarrayLjava_lang_String_arrayI;
		}

		/// <summary>
		/// The Java arrays are copied into new managed arrays before the call and copied back
		/// afterwards, so element changes the managed implementation makes to p2 or p3 reach the
		/// Java caller's arrays. For example, if p3 arrives as {0, -1} and the implementation sets
		/// p3[1] to 0, CopyArray writes {0, 0} back into native_p3.
		/// </summary>
		static void n_OnRequestPermissionsResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IarrayLjava_lang_String_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			Keepass2android.Javafilestorage.IJavaFileStorage __this = global::Java.Lang.Object.GetObject<Keepass2android.Javafilestorage.IJavaFileStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity p0 = global::Java.Lang.Object.GetObject<Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity> (native_p0, JniHandleOwnership.DoNotTransfer);
			string[] p2 = (string[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (string));
			int[] p3 = (int[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.OnRequestPermissionsResult (p0, p1, p2, p3);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
		}
#pragma warning restore 0169

		IntPtr id_onRequestPermissionsResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IarrayLjava_lang_String_arrayI;
#pragma warning disable 0465
		/// <summary>
		/// NewArray copies p2 and p3 into fresh Java arrays. After the call, each non-null array is
		/// refreshed from its Java copy and that local is deleted. For a p2 of two strings,
		/// native_p2 is a two-element Java String array, and CopyArray then overwrites p2[0] and
		/// p2[1] with what the Java method left there.
		/// </summary>
		public unsafe void OnRequestPermissionsResult (Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? p0, int p1, string[]? p2, int[]? p3)
		{
			if (id_onRequestPermissionsResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IarrayLjava_lang_String_arrayI == IntPtr.Zero)
				id_onRequestPermissionsResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IarrayLjava_lang_String_arrayI = JNIEnv.GetMethodID (class_ref, "onRequestPermissionsResult", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;I[Ljava/lang/String;[I)V");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			JNIEnv.CallVoidMethod (Handle, id_onRequestPermissionsResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IarrayLjava_lang_String_arrayI, __args);
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			if (p3 != null) {
				JNIEnv.CopyArray (native_p3, p3);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}
#pragma warning restore 0465

		/// <summary>
		/// Delegate cache for onResume, a callback that takes one reference and returns nothing.
		/// </summary>
		static Delegate cb_onResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_;
#pragma warning disable 0169
		static Delegate GetOnResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Handler ()
		{
			if (cb_onResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ == null)
				cb_onResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_);
			return cb_onResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_;
		}

		/// <summary>
		/// Looks up the activity with DoNotTransfer and forwards it to OnResume.
		/// </summary>
		static void n_OnResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Keepass2android.Javafilestorage.IJavaFileStorage __this = global::Java.Lang.Object.GetObject<Keepass2android.Javafilestorage.IJavaFileStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity p0 = global::Java.Lang.Object.GetObject<Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnResume (p0);
		}
#pragma warning restore 0169

		IntPtr id_onResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_;
#pragma warning disable 0465
		/// <summary>
		/// A single handle argument with no locals created; null is passed as IntPtr.Zero.
		/// </summary>
		public unsafe void OnResume (Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? p0)
		{
			if (id_onResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ == IntPtr.Zero)
				id_onResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ = JNIEnv.GetMethodID (class_ref, "onResume", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_, __args);
		}
#pragma warning restore 0465

		/// <summary>
		/// Delegate cache for onStart, with the same one-reference shape as onResume.
		/// </summary>
		static Delegate cb_onStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_;
#pragma warning disable 0169
		static Delegate GetOnStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Handler ()
		{
			if (cb_onStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ == null)
				cb_onStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_);
			return cb_onStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_;
		}

		static void n_OnStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Keepass2android.Javafilestorage.IJavaFileStorage __this = global::Java.Lang.Object.GetObject<Keepass2android.Javafilestorage.IJavaFileStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity p0 = global::Java.Lang.Object.GetObject<Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnStart (p0);
		}
#pragma warning restore 0169

		IntPtr id_onStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_;
#pragma warning disable 0465
		/// <summary>
		/// Same shape as OnResume but bound to the Java method named onStart; the two method IDs
		/// are cached in separate fields.
		/// </summary>
		public unsafe void OnStart (Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? p0)
		{
			if (id_onStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ == IntPtr.Zero)
				id_onStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ = JNIEnv.GetMethodID (class_ref, "onStart", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_, __args);
		}
#pragma warning restore 0465

		/// <summary>
		/// Delegate cache for openFileForRead, which carries a stream across the boundary.
		/// </summary>
		static Delegate cb_openFileForRead_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOpenFileForRead_Ljava_lang_String_Handler ()
		{
			if (cb_openFileForRead_Ljava_lang_String_ == null)
				cb_openFileForRead_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OpenFileForRead_Ljava_lang_String_);
			return cb_openFileForRead_Ljava_lang_String_;
		}

		/// <summary>
		/// InputStreamAdapter.ToLocalJniHandle wraps the managed Stream as a java.io.InputStream,
		/// so reads from Java pull bytes from the managed stream.
		/// </summary>
		static IntPtr n_OpenFileForRead_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Keepass2android.Javafilestorage.IJavaFileStorage __this = global::Java.Lang.Object.GetObject<Keepass2android.Javafilestorage.IJavaFileStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.OpenFileForRead (p0));
		}
#pragma warning restore 0169

		IntPtr id_openFileForRead_Ljava_lang_String_;
#pragma warning disable 0465
		/// <summary>
		/// The returned java.io.InputStream is wrapped by InputStreamInvoker as a System.IO.Stream
		/// with TransferLocalRef, so reads on the result are forwarded to the Java stream. Only
		/// p0's local is deleted here.
		/// </summary>
		public unsafe global::System.IO.Stream OpenFileForRead (string p0)
		{
			if (id_openFileForRead_Ljava_lang_String_ == IntPtr.Zero)
				id_openFileForRead_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openFileForRead", "(Ljava/lang/String;)Ljava/io/InputStream;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::System.IO.Stream __ret = global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_openFileForRead_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
#pragma warning restore 0465

		/// <summary>
		/// Delegate cache for the Context overload of prepareFileUsage. The two prepareFileUsage
		/// overloads keep separate caches and method IDs because JNI tells them apart only by
		/// signature.
		/// </summary>
		static Delegate cb_prepareFileUsage_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPrepareFileUsage_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_prepareFileUsage_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_prepareFileUsage_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PrepareFileUsage_Landroid_content_Context_Ljava_lang_String_);
			return cb_prepareFileUsage_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// The Context and the string are both read without taking ownership and handed to the
		/// managed overload that takes a Context.
		/// </summary>
		static void n_PrepareFileUsage_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Keepass2android.Javafilestorage.IJavaFileStorage __this = global::Java.Lang.Object.GetObject<Keepass2android.Javafilestorage.IJavaFileStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Content.Context p0 = global::Java.Lang.Object.GetObject<Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PrepareFileUsage (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_prepareFileUsage_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0465
		/// <summary>
		/// Only p1 needs a new local. The Context goes in by its Handle, or IntPtr.Zero when null,
		/// and is not deleted because this method did not create it.
		/// </summary>
		public unsafe void PrepareFileUsage (Android.Content.Context? p0, string p1)
		{
			if (id_prepareFileUsage_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_prepareFileUsage_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "prepareFileUsage", "(Landroid/content/Context;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_prepareFileUsage_Landroid_content_Context_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}
#pragma warning restore 0465

		/// <summary>
		/// Delegate cache for the second prepareFileUsage overload, which adds an int and a bool
		/// after the initiator activity and the string.
		/// </summary>
		static Delegate cb_prepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ;
#pragma warning disable 0169
		static Delegate GetPrepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZHandler ()
		{
			if (cb_prepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ == null)
				cb_prepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, bool>) n_PrepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ);
			return cb_prepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ;
		}

		/// <summary>
		/// Forwards to the four-argument PrepareFileUsage; the managed overload is chosen by the
		/// IFileStorageSetupInitiatorActivity type of p0.
		/// </summary>
		static void n_PrepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, bool p3)
		{
			Keepass2android.Javafilestorage.IJavaFileStorage __this = global::Java.Lang.Object.GetObject<Keepass2android.Javafilestorage.IJavaFileStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity p0 = global::Java.Lang.Object.GetObject<Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PrepareFileUsage (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_prepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ;
#pragma warning disable 0465
		/// <summary>
		/// The slots match the signature: slot 0 is the initiator activity handle, slot 1 the new
		/// string local, slot 2 the int and slot 3 the bool. Only slot 1 holds a local this method
		/// created, so only native_p1 is deleted.
		/// </summary>
		public unsafe void PrepareFileUsage (Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity? p0, string p1, int p2, bool p3)
		{
			if (id_prepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ == IntPtr.Zero)
				id_prepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ = JNIEnv.GetMethodID (class_ref, "prepareFileUsage", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupInitiatorActivity;Ljava/lang/String;IZ)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (Handle, id_prepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}
#pragma warning restore 0465

		/// <summary>
		/// Delegate cache for requiresSetup, which takes one string and returns a boolean.
		/// </summary>
		static Delegate cb_requiresSetup_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRequiresSetup_Ljava_lang_String_Handler ()
		{
			if (cb_requiresSetup_Ljava_lang_String_ == null)
				cb_requiresSetup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RequiresSetup_Ljava_lang_String_);
			return cb_requiresSetup_Ljava_lang_String_;
		}

		static bool n_RequiresSetup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Keepass2android.Javafilestorage.IJavaFileStorage __this = global::Java.Lang.Object.GetObject<Keepass2android.Javafilestorage.IJavaFileStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RequiresSetup (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_requiresSetup_Ljava_lang_String_;
#pragma warning disable 0465
		/// <summary>
		/// The result is captured before the argument local is deleted, so p0's Java string stays
		/// alive for the whole Java call.
		/// </summary>
		public unsafe bool RequiresSetup (string p0)
		{
			if (id_requiresSetup_Ljava_lang_String_ == IntPtr.Zero)
				id_requiresSetup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "requiresSetup", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_requiresSetup_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
#pragma warning restore 0465

		/// <summary>
		/// Delegate cache for startSelectFile. The Java signature puts the bool before the int, so
		/// the delegate's parameters run bool, then int.
		/// </summary>
		static Delegate cb_startSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI;
#pragma warning disable 0169
		static Delegate GetStartSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZIHandler ()
		{
			if (cb_startSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI == null)
				cb_startSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, int>) n_StartSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI);
			return cb_startSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI;
		}

		static void n_StartSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, int p2)
		{
			Keepass2android.Javafilestorage.IJavaFileStorage __this = global::Java.Lang.Object.GetObject<Keepass2android.Javafilestorage.IJavaFileStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity p0 = global::Java.Lang.Object.GetObject<Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartSelectFile (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_startSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI;
#pragma warning disable 0465
		/// <summary>
		/// The slots follow that same order: the activity handle, then p1 as a boolean, then p2 as
		/// an int. Reordering them would no longer match the signature that GetMethodID resolved.
		/// </summary>
		public unsafe void StartSelectFile (Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity? p0, bool p1, int p2)
		{
			if (id_startSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI == IntPtr.Zero)
				id_startSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI = JNIEnv.GetMethodID (class_ref, "startSelectFile", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupInitiatorActivity;ZI)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_startSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI, __args);
		}
#pragma warning restore 0465

		/// <summary>
		/// Delegate cache for uploadFile, which takes a string, a byte array and a boolean.
		/// </summary>
		static Delegate cb_uploadFile_Ljava_lang_String_arrayBZ;
#pragma warning disable 0169
		static Delegate GetUploadFile_Ljava_lang_String_arrayBZHandler ()
		{
			if (cb_uploadFile_Ljava_lang_String_arrayBZ == null)
				cb_uploadFile_Ljava_lang_String_arrayBZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_UploadFile_Ljava_lang_String_arrayBZ);
			return cb_uploadFile_Ljava_lang_String_arrayBZ;
		}

		/// <summary>
		/// p1 is a managed copy of the Java byte array. After UploadFile returns, its contents are
		/// copied back, so the Java caller's array reflects any changes. A 3-byte array arrives as
		/// a new 3-element byte[], and the same 3 elements are written back.
		/// </summary>
		static void n_UploadFile_Ljava_lang_String_arrayBZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			Keepass2android.Javafilestorage.IJavaFileStorage __this = global::Java.Lang.Object.GetObject<Keepass2android.Javafilestorage.IJavaFileStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.UploadFile (p0, p1, p2);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		IntPtr id_uploadFile_Ljava_lang_String_arrayBZ;
#pragma warning disable 0465
		/// <summary>
		/// The managed byte array is copied into a new Java array before the call. Afterwards, when
		/// p1 is not null, the Java array is copied back over p1 and its local deleted. For
		/// example, with a 4-byte p1, native_p1 is a 4-element Java byte array, and on return p1[0]
		/// through p1[3] hold what the Java method left in it.
		/// </summary>
		public unsafe void UploadFile (string p0, byte[] p1, bool p2)
		{
			if (id_uploadFile_Ljava_lang_String_arrayBZ == IntPtr.Zero)
				id_uploadFile_Ljava_lang_String_arrayBZ = JNIEnv.GetMethodID (class_ref, "uploadFile", "(Ljava/lang/String;[BZ)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_uploadFile_Ljava_lang_String_arrayBZ, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
#pragma warning restore 0465
	}
}
