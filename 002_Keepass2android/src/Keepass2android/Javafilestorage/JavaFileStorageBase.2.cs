/*
 * Binds the abstract Java class JavaFileStorageBase to a managed abstract class, so .NET code can
 * call its Java methods and also subclass it. Outgoing calls turn arguments into JNI references,
 * invoke the Java method through the shared _members table, convert the result and free temporary
 * references in finally blocks. Incoming calls go the other way. Each overridable method names a
 * handler getter in its Register attribute, and that getter caches a delegate to an n_ method. The
 * n_ method wraps the raw JNI handles, calls the managed override and converts its result back.
 * The abstract storage operations exist only in that incoming form.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Java.IO;
using Java.Lang;
using Java.Util;
using Java.Util.Logging;

namespace Keepass2android.Javafilestorage
{
    [global::Android.Runtime.Register("keepass2android/javafilestorage/JavaFileStorageBase", DoNotGenerateAcw=true)]
    public abstract partial class JavaFileStorageBase : Java.Lang.Object, IJavaFileStorage
    {
        /// <summary>
        /// One table is shared by every instance. It ties the Java class name to this managed type
        /// and resolves the JNI method IDs that each __id string names, caching them after first
        /// use. All outgoing calls and instance creation go through it, so the class name must
        /// match the Java class exactly or lookups fail at run time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("keepass2android/javafilestorage/JavaFileStorageBase", typeof (JavaFileStorageBase));
        /// <summary>java.lang.String</summary>
        [Register ("NAME_ID_SEP")]
        protected const string NameIdSep = "-KP2A-";
        /// <summary>java.lang.String</summary>
        [Register ("TAG")]
        protected const string Tag = "KP2AJ";
        /// <summary>java.lang.String</summary>
        [Register ("UTF_8")]
        protected const string Utf8 = "UTF-8";

        /// <summary>
        /// Raw JNI handle of the Java class, read from the cached peer type. The new modifier hides
        /// the inherited class_ref, so references to class_ref inside this type get
        /// JavaFileStorageBase's class rather than java.lang.Object's.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands this type's member table to the Java.Interop runtime. The runtime uses this table
        /// to invoke methods, and for a managed subclass it makes nonvirtual calls against this
        /// class's methods.
        /// </summary>
        public override Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, tells the runtime which Java class and which managed type
        /// this binding stands for. The runtime compares an instance's real type against these to
        /// tell a plain wrapped Java object from a managed subclass.
        /// </summary>
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The managed type registered in _members, which is JavaFileStorageBase itself. A managed
        /// subclass returns this same value unless it overrides the property.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one. The transfer argument
        /// says whether this wrapper takes over the given JNI reference or leaves it with its
        /// current owner.
        /// </summary>
        protected JavaFileStorageBase (nint javaReference, JniHandleOwnership transfer) : 
                base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorageBase']/constructor[@name='JavaFileStorageBase' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe JavaFileStorageBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI signature of the Java no-argument constructor. It is used both to allocate the
            // object and to run its constructor.
            const string __id = "()V";
            
            // A nonzero handle means the Java object already exists, for example when Java created
            // the object and is now building its managed peer. Going on would create a second Java
            // object for one managed instance.
            if (Handle != IntPtr.Zero)
                return;
            
            // Allocates a Java object of the class registered for GetType(). For a managed
            // subclass that is the subclass's own Java class, not this abstract one, which Java
            // could not instantiate.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            // Takes over the local reference from the allocation. From here on the wrapper holds
            // its own reference to the new object.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor only after SetHandle has tied the handle to this instance.
            // Anything the constructor calls back into therefore already finds this managed
            // object.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Cached delegate for the getProtocolPrefix callback. It stays null until the runtime
        /// first asks for it, and every later request gets the same delegate back.
        /// </summary>
        private static Delegate? cb_getProtocolPrefix;
#pragma warning disable 0169
        /// <summary>
        /// Its name is listed in ProtocolPrefix's Register attribute. The runtime calls it when it
        /// registers native methods for the Java class behind a managed subclass, and binds the
        /// result to getProtocolPrefix so Java callers reach the managed override.
        /// </summary>
        static Delegate GetGetProtocolPrefixHandler ()
        {
            // The null check takes no lock, so two threads may each build a delegate. Both wrap
            // the same static method, so whichever one is stored behaves the same.
            if (cb_getProtocolPrefix == null)
                cb_getProtocolPrefix = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetProtocolPrefix);
            return cb_getProtocolPrefix;
        }

        /// <summary>
        /// Entry point that Java reaches through JNI. It receives the JNI environment and a handle
        /// to the calling Java object, not managed objects.
        /// </summary>
        static IntPtr n_GetProtocolPrefix (IntPtr jnienv, IntPtr native__this)
        {
            // Finds the managed peer of the calling Java object without taking over its reference,
            // because that reference belongs to the JNI call frame. The ! assumes Java never calls
            // this on a null object.
            var __this = global::Java.Lang.Object.GetObject<JavaFileStorageBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns a new Java string as a local reference, and Java owns it after the return.
            return JNIEnv.NewString (__this.ProtocolPrefix);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorageBase']/method[@name='getProtocolPrefix' and count(parameter)=0]"
        protected unsafe virtual string ProtocolPrefix {
            // The getter carries the registration. Overriding ProtocolPrefix in a subclass
            // therefore also overrides Java's getProtocolPrefix for objects of that subclass.
            [Register ("getProtocolPrefix", "()Ljava/lang/String;", "GetGetProtocolPrefixHandler")]
            get {
                // Method name plus JNI signature. _members uses this as the lookup key for the
                // method ID, which it caches after the first call.
                const string __id = "getProtocolPrefix.()Ljava/lang/String;";
		try {
                    // For a plain wrapped Java object this is an ordinary virtual call. For a
                    // managed subclass, Java.Interop makes a nonvirtual call to
                    // JavaFileStorageBase's Java implementation, so base.ProtocolPrefix from an
                    // override does not loop back through n_GetProtocolPrefix into that override.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Converts the returned local reference into a managed string and frees the
                    // reference in the same step. TransferLocalRef gives that reference to the
                    // conversion, so nothing else may delete it.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
            }
        }

        /// <summary>
        /// Cached callback delegate that Java's decode method is bound to when a managed subclass
        /// overrides Decode.
        /// </summary>
        private static Delegate? cb_decode_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Called by the runtime through the name in Decode's Register attribute. It builds the
        /// delegate on first use and returns the cached one afterwards.
        /// </summary>
        static Delegate GetDecode_Ljava_lang_String_Handler ()
        {
            if (cb_decode_Ljava_lang_String_ == null)
                cb_decode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_Decode_Ljava_lang_String_);
            return cb_decode_Ljava_lang_String_;
        }

        /// <summary>
        /// Native side of decode. Java's call lands here and is forwarded to the managed Decode of
        /// the object being called.
        /// </summary>
        static IntPtr n_Decode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encodedString)
        {
            var __this = global::Java.Lang.Object.GetObject<JavaFileStorageBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the argument into a managed string. DoNotTransfer leaves the Java reference
            // alone, because the JNI frame owns it and frees it when the call returns.
            var encodedString = JNIEnv.GetString (native_encodedString, JniHandleOwnership.DoNotTransfer)!;
            // The override's result goes back to Java as a freshly created string reference.
            return JNIEnv.NewString (__this.Decode (encodedString));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorageBase']/method[@name='decode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("decode", "(Ljava/lang/String;)Ljava/lang/String;", "GetDecode_Ljava_lang_String_Handler")]
        protected unsafe virtual string Decode (string? encodedString)
        {
            // Key for the cached method ID of Java's decode(String), which returns a String.
            const string __id = "decode.(Ljava/lang/String;)Ljava/lang/String;";
            // Turns the argument into a Java string local reference that this method owns. The
            // finally block deletes it whether or not the Java call throws, so repeated calls do
            // not fill the local reference table.
            var native_encodedString = JNIEnv.NewString (encodedString);
	    try {
                // Argument buffer on the stack, holding one slot for the single parameter. It only
                // has to live for the duration of the JNI call.
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_encodedString);
                // Virtual or nonvirtual dispatch is chosen as for ProtocolPrefix. A managed
                // override that calls base.Decode therefore runs the Java decode body.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Takes over the returned string reference and frees it after converting. The
                // argument reference is freed separately below.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_encodedString);
            }
	}

        /// <summary>
        /// Cached callback delegate for Java's encode method. It pairs with Encode below just as
        /// the decode field pairs with Decode.
        /// </summary>
        private static Delegate? cb_encode_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Returned to the runtime under the name given in Encode's Register attribute. It creates
        /// the delegate only once.
        /// </summary>
        static Delegate GetEncode_Ljava_lang_String_Handler ()
        {
            if (cb_encode_Ljava_lang_String_ == null)
                cb_encode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_Encode_Ljava_lang_String_);
            return cb_encode_Ljava_lang_String_;
        }

        /// <summary>
        /// Native entry for encode. It resolves the target object and argument, then calls the
        /// managed Encode.
        /// </summary>
        static IntPtr n_Encode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unencoded)
        {
            var __this = global::Java.Lang.Object.GetObject<JavaFileStorageBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Borrows the argument reference with DoNotTransfer, since this frame does not own it.
            var unencoded = JNIEnv.GetString (native_unencoded, JniHandleOwnership.DoNotTransfer)!;
            // The managed result becomes a new Java string reference, which Java takes over.
            return JNIEnv.NewString (__this.Encode (unencoded));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorageBase']/method[@name='encode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("encode", "(Ljava/lang/String;)Ljava/lang/String;", "GetEncode_Ljava_lang_String_Handler")]
        protected unsafe virtual string Encode (string? unencoded)
        {
            // Method-ID key for Java's encode(String), which returns a String.
            const string __id = "encode.(Ljava/lang/String;)Ljava/lang/String;";
            // Local reference to the argument string, released in the finally block even if the
            // Java method throws.
            var native_unencoded = JNIEnv.NewString (unencoded);
	    try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_unencoded);
                // Calls Java's encode, or its base implementation when this is a managed subclass,
                // passing the one argument from the stack buffer.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Converts the result and frees its local reference in one step.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_unencoded);
            }
	}

        /// <summary>
        /// Cached callback delegate for finishActivityWithSuccess. It is built on demand by the
        /// getter below.
        /// </summary>
        private static Delegate? cb_finishActivityWithSuccess_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_;
#pragma warning disable 0169
        /// <summary>
        /// The runtime finds this getter through FinishActivityWithSuccess's Register attribute and
        /// uses its delegate as the native implementation for a managed subclass.
        /// </summary>
        static Delegate GetFinishActivityWithSuccess_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Handler ()
        {
            if (cb_finishActivityWithSuccess_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ == null)
                cb_finishActivityWithSuccess_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_FinishActivityWithSuccess_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_);
            return cb_finishActivityWithSuccess_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_;
        }

        /// <summary>
        /// Native entry for finishActivityWithSuccess. The method returns void, so it only resolves
        /// its arguments and forwards the call.
        /// </summary>
        static void n_FinishActivityWithSuccess_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_setupActivity)
        {
            var __this = global::Java.Lang.Object.GetObject<JavaFileStorageBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the setup activity handle as the IFileStorageSetupActivity interface.
            // DoNotTransfer leaves reference ownership with Java.
            var setupActivity = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity> (native_setupActivity, JniHandleOwnership.DoNotTransfer)!;
            __this.FinishActivityWithSuccess (setupActivity);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorageBase']/method[@name='finishActivityWithSuccess' and count(parameter)=1 and parameter[1][@type='keepass2android.javafilestorage.JavaFileStorage.FileStorageSetupActivity']]"
        [Register ("finishActivityWithSuccess", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;)V", "GetFinishActivityWithSuccess_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Handler")]
        protected unsafe virtual void FinishActivityWithSuccess (global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? setupActivity)
        {
            // Key for Java's finishActivityWithSuccess, which takes a FileStorageSetupActivity and
            // returns nothing.
            const string __id = "finishActivityWithSuccess.(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                // A null activity is sent to Java as a null reference instead of failing here.
                // Otherwise the wrapper's existing handle is passed, not a new reference, so
                // nothing has to be freed afterwards.
                __args [0] = new JniArgumentValue ((setupActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setupActivity).Handle);
                // Void call. Only a Java exception, if one is thrown, can come back from it.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the activity wrapper reachable until the Java call returns. Without this
                // the collector could finalize the wrapper and drop its reference while Java is
                // still using the handle.
                GC.KeepAlive (setupActivity);
            }
        }

        /// <summary>
        /// Cached callback delegate for finishWithError, which takes a setup activity and an
        /// exception.
        /// </summary>
        private static Delegate? cb_finishWithError_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Ljava_lang_Exception_;
#pragma warning disable 0169
        /// <summary>
        /// Getter named in FinishWithError's Register attribute. It lazily creates the
        /// four-argument delegate.
        /// </summary>
        static Delegate GetFinishWithError_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Ljava_lang_Exception_Handler ()
        {
            if (cb_finishWithError_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Ljava_lang_Exception_ == null)
                cb_finishWithError_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_FinishWithError_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Ljava_lang_Exception_);
            return cb_finishWithError_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Ljava_lang_Exception_;
        }

        /// <summary>
        /// Native entry for finishWithError. It turns both object handles into managed wrappers
        /// before calling FinishWithError.
        /// </summary>
        static void n_FinishWithError_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_setupAct, IntPtr native_error)
        {
            var __this = global::Java.Lang.Object.GetObject<JavaFileStorageBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var setupAct = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity> (native_setupAct, JniHandleOwnership.DoNotTransfer)!;
            // The exception comes across as a Java.Lang.Exception wrapper around the same Java
            // object, not as a thrown managed exception.
            var error = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_error, JniHandleOwnership.DoNotTransfer)!;
            __this.FinishWithError (setupAct, error);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorageBase']/method[@name='finishWithError' and count(parameter)=2 and parameter[1][@type='keepass2android.javafilestorage.JavaFileStorage.FileStorageSetupActivity'] and parameter[2][@type='java.lang.Exception']]"
        [Register ("finishWithError", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;Ljava/lang/Exception;)V", "GetFinishWithError_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Ljava_lang_Exception_Handler")]
        protected unsafe virtual void FinishWithError (global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? setupAct, global::Java.Lang.Exception? error)
        {
            // Method-ID key for finishWithError, whose signature lists the activity type and then
            // java.lang.Exception.
            const string __id = "finishWithError.(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;Ljava/lang/Exception;)V";
            try {
                var __args = stackalloc JniArgumentValue [2];
                // Each argument becomes either a null reference or the wrapper's existing handle.
                // No new references are created, so none are freed.
                __args [0] = new JniArgumentValue ((setupAct == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setupAct).Handle);
                // The cast to Throwable selects the Handle of the Java object behind the exception
                // wrapper.
                __args [1] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) error).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Both wrappers stay reachable until the Java call has finished with their
                // handles.
                GC.KeepAlive (setupAct);
                GC.KeepAlive (error);
            }
        }

        /// <summary>
        /// Cached callback delegate for logDebug, bound when a managed subclass overrides LogDebug.
        /// </summary>
        private static Delegate? cb_logDebug_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Getter that the runtime finds through LogDebug's Register attribute. It builds the
        /// delegate once.
        /// </summary>
        static Delegate GetLogDebug_Ljava_lang_String_Handler ()
        {
            if (cb_logDebug_Ljava_lang_String_ == null)
                cb_logDebug_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_LogDebug_Ljava_lang_String_);
            return cb_logDebug_Ljava_lang_String_;
        }

        /// <summary>
        /// Native entry for logDebug. It converts the message and calls LogDebug.
        /// </summary>
        static void n_LogDebug_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
        {
            var __this = global::Java.Lang.Object.GetObject<JavaFileStorageBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Borrows the text reference from the JNI frame without freeing it.
            var text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer)!;
            __this.LogDebug (text);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorageBase']/method[@name='logDebug' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("logDebug", "(Ljava/lang/String;)V", "GetLogDebug_Ljava_lang_String_Handler")]
        protected unsafe virtual void LogDebug (string? text)
        {
            // Key for Java's logDebug(String), which returns void.
            const string __id = "logDebug.(Ljava/lang/String;)V";
            // The message becomes a local reference owned here and deleted in the finally block,
            // even if logging throws.
            var native_text = JNIEnv.NewString (text);
	    try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_text);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_text);
            }
	}

        /// <summary>
        /// Cached callback delegate for onRequestPermissionsResult. This method is virtual but not
        /// abstract, so a subclass only overrides it when it needs to.
        /// </summary>
        private static Delegate? cb_onRequestPermissionsResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IarrayLjava_lang_String_arrayI;
#pragma warning disable 0169
        /// <summary>
        /// Getter named in OnRequestPermissionsResult's Register attribute. It builds a delegate
        /// that takes an object, an int and two arrays.
        /// </summary>
        static Delegate GetOnRequestPermissionsResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IarrayLjava_lang_String_arrayIHandler ()
        {
            if (cb_onRequestPermissionsResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IarrayLjava_lang_String_arrayI == null)
                cb_onRequestPermissionsResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IarrayLjava_lang_String_arrayI = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int, global::System.IntPtr, global::System.IntPtr>) n_OnRequestPermissionsResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IarrayLjava_lang_String_arrayI);
            return cb_onRequestPermissionsResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IarrayLjava_lang_String_arrayI;
        }

        /// <summary>
        /// Native entry for the permission result. Java passes the activity, the request code and
        /// two array handles.
        /// </summary>
        static void n_OnRequestPermissionsResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IarrayLjava_lang_String_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, int requestCode, IntPtr native_permissions, IntPtr native_grantResults)
        {
            var __this = global::Java.Lang.Object.GetObject<JavaFileStorageBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var activity = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java arrays into new managed arrays. The override works on these copies,
            // not on the Java arrays themselves.
            var permissions = (string[]?) JNIEnv.GetArray (native_permissions, JniHandleOwnership.DoNotTransfer, typeof (string));
            var grantResults = (int[]?) JNIEnv.GetArray (native_grantResults, JniHandleOwnership.DoNotTransfer, typeof (int));
            // Either array may be null, as the checks below show. The ! only silences the nullable
            // warning, so an override can still receive null here.
            __this.OnRequestPermissionsResult (activity, requestCode, permissions!, grantResults!);
            // Writes any changes the override made back into the Java arrays, so the Java caller
            // sees them. The copy is skipped for a null array.
            if (permissions != null)
                JNIEnv.CopyArray (permissions, native_permissions);
            if (grantResults != null)
                JNIEnv.CopyArray (grantResults, native_grantResults);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorageBase']/method[@name='onRequestPermissionsResult' and count(parameter)=4 and parameter[1][@type='keepass2android.javafilestorage.JavaFileStorage.FileStorageSetupActivity'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String[]'] and parameter[4][@type='int[]']]"
        [Register ("onRequestPermissionsResult", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;I[Ljava/lang/String;[I)V", "GetOnRequestPermissionsResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IarrayLjava_lang_String_arrayIHandler")]
        public unsafe virtual void OnRequestPermissionsResult (global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? activity, int requestCode, string[]? permissions, int[]? grantResults)
        {
            // Key for Java's onRequestPermissionsResult, taking an activity, an int, a String
            // array and an int array.
            const string __id = "onRequestPermissionsResult.(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;I[Ljava/lang/String;[I)V";
            // Builds Java copies of both managed arrays as local references. The Java method reads
            // and writes these copies.
            var native_permissions = JNIEnv.NewArray (permissions);
            var native_grantResults = JNIEnv.NewArray (grantResults);
	    try {
                var __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
                // The request code is a primitive, so it goes into the argument buffer by value
                // without any conversion.
                __args [1] = new JniArgumentValue (requestCode);
                __args [2] = new JniArgumentValue (native_permissions);
                __args [3] = new JniArgumentValue (native_grantResults);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // After the call, copies each Java array back into its managed array so edits made
                // on the Java side reach the caller, then frees the local reference. Both steps
                // run only for a non-null array, and they run even if the call throws.
                if (permissions != null) {
                    JNIEnv.CopyArray (native_permissions, permissions);
                    JNIEnv.DeleteLocalRef (native_permissions);
                }
                if (grantResults != null) {
                    JNIEnv.CopyArray (native_grantResults, grantResults);
                    JNIEnv.DeleteLocalRef (native_grantResults);
                }
                // Keeps the activity wrapper and both arrays reachable until the native call and
                // the copy-back have finished.
                GC.KeepAlive (activity);
                GC.KeepAlive (permissions);
                GC.KeepAlive (grantResults);
            }
	}

        /// <summary>
        /// Cached callback delegate for checkForFileChangeFast. The managed method is abstract, so
        /// this callback is the only route from Java into a subclass's implementation.
        /// </summary>
        private static Delegate? cb_checkForFileChangeFast_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// The runtime looks this getter up by name when it registers the abstract method for a
        /// managed subclass.
        /// </summary>
        static Delegate GetCheckForFileChangeFast_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_checkForFileChangeFast_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_checkForFileChangeFast_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, bool>) n_CheckForFileChangeFast_Ljava_lang_String_Ljava_lang_String_);
            return cb_checkForFileChangeFast_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Native entry for checkForFileChangeFast. It takes two strings and returns a boolean.
        /// </summary>
        static bool n_CheckForFileChangeFast_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<JavaFileStorageBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Both string arguments are borrowed from the JNI frame and converted to managed
            // strings. Neither reference is freed here.
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
            // The subclass's bool result goes straight back as the JNI boolean, with no conversion
            // object involved.
            return __this.CheckForFileChangeFast (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback delegate for createFilePath, which takes two strings and returns one.
        /// </summary>
        private static Delegate? cb_createFilePath_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Getter named in CreateFilePath's Register attribute. It creates the delegate on first
        /// request.
        /// </summary>
        static Delegate GetCreateFilePath_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_createFilePath_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_createFilePath_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_CreateFilePath_Ljava_lang_String_Ljava_lang_String_);
            return cb_createFilePath_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Native entry that lets Java's createFilePath run the managed subclass's CreateFilePath.
        /// </summary>
        static IntPtr n_CreateFilePath_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<JavaFileStorageBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
            // The returned path becomes a new Java string local reference, and Java owns it after
            // the return.
            return JNIEnv.NewString (__this.CreateFilePath (p0, p1));
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback delegate for createFolder. It has the same two-string-in, string-out
        /// shape as createFilePath but is bound to a different Java method.
        /// </summary>
        private static Delegate? cb_createFolder_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Getter the runtime calls through CreateFolder's Register attribute.
        /// </summary>
        static Delegate GetCreateFolder_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_createFolder_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_createFolder_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_CreateFolder_Ljava_lang_String_Ljava_lang_String_);
            return cb_createFolder_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Native entry for createFolder. It forwards both strings to the managed CreateFolder.
        /// </summary>
        static IntPtr n_CreateFolder_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<JavaFileStorageBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
            // The managed result goes back to Java as a new string reference.
            return JNIEnv.NewString (__this.CreateFolder (p0, p1));
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback delegate for delete, which takes one string and returns nothing.
        /// </summary>
        private static Delegate? cb_delete_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Getter named in Delete's Register attribute. It builds the delegate only once.
        /// </summary>
        static Delegate GetDelete_Ljava_lang_String_Handler ()
        {
            if (cb_delete_Ljava_lang_String_ == null)
                cb_delete_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_Delete_Ljava_lang_String_);
            return cb_delete_Ljava_lang_String_;
        }

        /// <summary>
        /// Native entry for delete. It has no return value, so the call itself is the whole effect.
        /// </summary>
        static void n_Delete_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<JavaFileStorageBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            // Runs the subclass's Delete with the borrowed path string.
            __this.Delete (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback delegate for getCurrentFileVersionFast.
        /// </summary>
        private static Delegate? cb_getCurrentFileVersionFast_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Getter that the runtime resolves from GetCurrentFileVersionFast's Register attribute.
        /// </summary>
        static Delegate GetGetCurrentFileVersionFast_Ljava_lang_String_Handler ()
        {
            if (cb_getCurrentFileVersionFast_Ljava_lang_String_ == null)
                cb_getCurrentFileVersionFast_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetCurrentFileVersionFast_Ljava_lang_String_);
            return cb_getCurrentFileVersionFast_Ljava_lang_String_;
        }

        /// <summary>
        /// Native entry for getCurrentFileVersionFast. It takes one string and returns one.
        /// </summary>
        static IntPtr n_GetCurrentFileVersionFast_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<JavaFileStorageBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            // The subclass's string result is wrapped in a new Java string reference for the
            // caller.
            return JNIEnv.NewString (__this.GetCurrentFileVersionFast (p0));
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback delegate for getDisplayName.
        /// </summary>
        private static Delegate? cb_getDisplayName_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Getter named in GetDisplayName's Register attribute. It creates the delegate on first
        /// use.
        /// </summary>
        static Delegate GetGetDisplayName_Ljava_lang_String_Handler ()
        {
            if (cb_getDisplayName_Ljava_lang_String_ == null)
                cb_getDisplayName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetDisplayName_Ljava_lang_String_);
            return cb_getDisplayName_Ljava_lang_String_;
        }

        /// <summary>
        /// Native entry for getDisplayName. It forwards the path to the managed implementation.
        /// </summary>
        static IntPtr n_GetDisplayName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<JavaFileStorageBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            // Returns the display name to Java as a new string reference.
            return JNIEnv.NewString (__this.GetDisplayName (p0));
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback delegate for getFileEntry. Unlike the string callbacks, this one returns
        /// a Java object.
        /// </summary>
        private static Delegate? cb_getFileEntry_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Getter named in GetFileEntry's Register attribute.
        /// </summary>
        static Delegate GetGetFileEntry_Ljava_lang_String_Handler ()
        {
            if (cb_getFileEntry_Ljava_lang_String_ == null)
                cb_getFileEntry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetFileEntry_Ljava_lang_String_);
            return cb_getFileEntry_Ljava_lang_String_;
        }

        /// <summary>
        /// Native entry for getFileEntry. It takes a path and returns a FileEntry handle.
        /// </summary>
        static IntPtr n_GetFileEntry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<JavaFileStorageBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle returns a new local reference to the Java object behind the managed
            // FileEntry, and Java takes over that reference.
            return JNIEnv.ToLocalJniHandle (__this.GetFileEntry (p0));
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback delegate for getFilename.
        /// </summary>
        private static Delegate? cb_getFilename_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Getter named in GetFilename's Register attribute. It builds the delegate once.
        /// </summary>
        static Delegate GetGetFilename_Ljava_lang_String_Handler ()
        {
            if (cb_getFilename_Ljava_lang_String_ == null)
                cb_getFilename_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetFilename_Ljava_lang_String_);
            return cb_getFilename_Ljava_lang_String_;
        }

        /// <summary>
        /// Native entry for getFilename, taking one string and returning one.
        /// </summary>
        static IntPtr n_GetFilename_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<JavaFileStorageBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            // The subclass's file name goes back as a new Java string reference.
            return JNIEnv.NewString (__this.GetFilename (p0));
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback delegate for listFiles, whose Java return type is java.util.List.
        /// </summary>
        private static Delegate? cb_listFiles_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Getter named in ListFiles's Register attribute.
        /// </summary>
        static Delegate GetListFiles_Ljava_lang_String_Handler ()
        {
            if (cb_listFiles_Ljava_lang_String_ == null)
                cb_listFiles_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_ListFiles_Ljava_lang_String_);
            return cb_listFiles_Ljava_lang_String_;
        }

        /// <summary>
        /// Native entry for listFiles. It turns the managed list of entries into something Java can
        /// hold.
        /// </summary>
        static IntPtr n_ListFiles_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<JavaFileStorageBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            // JavaList converts the managed IList of FileEntry into a Java list and returns a
            // local reference to it. The managed list is not itself a Java object, so this
            // conversion is required.
            return global::Android.Runtime.JavaList<global::Keepass2android.Javafilestorage.IJavaFileStorage.FileEntry>.ToLocalJniHandle (__this.ListFiles (p0));
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback delegate for onActivityResult, whose parameters are the setup activity,
        /// two ints and an Intent.
        /// </summary>
        private static Delegate? cb_onActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_;
#pragma warning disable 0169
        /// <summary>
        /// Getter named in OnActivityResult's Register attribute. The delegate type matches the JNI
        /// argument order.
        /// </summary>
        static Delegate GetOnActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_Handler ()
        {
            if (cb_onActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_ == null)
                cb_onActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int, int, global::System.IntPtr>) n_OnActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_);
            return cb_onActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_;
        }

        /// <summary>
        /// Native entry for onActivityResult. The two int arguments arrive as plain values, and
        /// only the activity and the Intent need wrapping.
        /// </summary>
        static void n_OnActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
        {
            var __this = global::Java.Lang.Object.GetObject<JavaFileStorageBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            // The Intent handle is wrapped without taking ownership, like the activity.
            var p3 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p3, JniHandleOwnership.DoNotTransfer)!;
            __this.OnActivityResult (p0, p1, p2, p3);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback delegate for onCreate, which receives the setup activity and a Bundle.
        /// </summary>
        private static Delegate? cb_onCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_;
#pragma warning disable 0169
        /// <summary>
        /// Getter named in OnCreate's Register attribute.
        /// </summary>
        static Delegate GetOnCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_Handler ()
        {
            if (cb_onCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_ == null)
                cb_onCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_OnCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_);
            return cb_onCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_;
        }

        /// <summary>
        /// Native entry for onCreate. It wraps the activity and the Bundle, then calls the
        /// subclass's OnCreate.
        /// </summary>
        static void n_OnCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<JavaFileStorageBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            // The Bundle is wrapped with DoNotTransfer, so the managed wrapper does not free the
            // JNI frame's reference.
            var p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.OnCreate (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback delegate for onResume, which takes only the setup activity.
        /// </summary>
        private static Delegate? cb_onResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_;
#pragma warning disable 0169
        /// <summary>
        /// Getter named in OnResume's Register attribute. It creates the delegate on first request.
        /// </summary>
        static Delegate GetOnResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Handler ()
        {
            if (cb_onResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ == null)
                cb_onResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_OnResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_);
            return cb_onResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_;
        }

        /// <summary>
        /// Native entry for onResume. It forwards the wrapped activity to the managed override.
        /// </summary>
        static void n_OnResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<JavaFileStorageBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.OnResume (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback delegate for onStart, which also takes only the setup activity.
        /// </summary>
        private static Delegate? cb_onStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_;
#pragma warning disable 0169
        /// <summary>
        /// Getter named in OnStart's Register attribute.
        /// </summary>
        static Delegate GetOnStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Handler ()
        {
            if (cb_onStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ == null)
                cb_onStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_OnStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_);
            return cb_onStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_;
        }

        /// <summary>
        /// Native entry for onStart. It has the same shape as onResume but calls OnStart.
        /// </summary>
        static void n_OnStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<JavaFileStorageBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.OnStart (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback delegate for openFileForRead, whose Java return type is
        /// java.io.InputStream.
        /// </summary>
        private static Delegate? cb_openFileForRead_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Getter named in OpenFileForRead's Register attribute.
        /// </summary>
        static Delegate GetOpenFileForRead_Ljava_lang_String_Handler ()
        {
            if (cb_openFileForRead_Ljava_lang_String_ == null)
                cb_openFileForRead_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_OpenFileForRead_Ljava_lang_String_);
            return cb_openFileForRead_Ljava_lang_String_;
        }

        /// <summary>
        /// Native entry for openFileForRead. It returns a handle that Java can read from.
        /// </summary>
        static IntPtr n_OpenFileForRead_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<JavaFileStorageBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            // The managed Stream is wrapped in an InputStreamAdapter so Java code can read it as a
            // java.io.InputStream. The returned local reference points to that adapter, not to the
            // Stream.
            return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.OpenFileForRead (p0));
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback delegate for the prepareFileUsage overload that takes a Context and a
        /// string.
        /// </summary>
        private static Delegate? cb_prepareFileUsage_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Getter named in the Context overload's Register attribute. The two overloads share the
        /// Java name prepareFileUsage but have separate getters.
        /// </summary>
        static Delegate GetPrepareFileUsage_Landroid_content_Context_Ljava_lang_String_Handler ()
        {
            if (cb_prepareFileUsage_Landroid_content_Context_Ljava_lang_String_ == null)
                cb_prepareFileUsage_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_PrepareFileUsage_Landroid_content_Context_Ljava_lang_String_);
            return cb_prepareFileUsage_Landroid_content_Context_Ljava_lang_String_;
        }

        /// <summary>
        /// Native entry for the Context overload. It wraps the Context and forwards the path
        /// string.
        /// </summary>
        static void n_PrepareFileUsage_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<JavaFileStorageBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.PrepareFileUsage (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// A separate field from the Context overload is needed because the two overloads have
        /// different JNI signatures. Each Java method is bound to its own delegate.
        /// </summary>
        private static Delegate? cb_prepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ;
#pragma warning disable 0169
        /// <summary>
        /// Getter named in the four-argument overload's Register attribute. Its delegate takes an
        /// object, a string, an int and a bool.
        /// </summary>
        static Delegate GetPrepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZHandler ()
        {
            if (cb_prepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ == null)
                cb_prepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int, bool>) n_PrepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ);
            return cb_prepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ;
        }

        /// <summary>
        /// Native entry for the initiator-activity overload. The int and bool arrive as plain
        /// values.
        /// </summary>
        static void n_PrepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, bool p3)
        {
            var __this = global::Java.Lang.Object.GetObject<JavaFileStorageBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
            // C# overload resolution picks the four-parameter PrepareFileUsage because p0 is an
            // IFileStorageSetupInitiatorActivity.
            __this.PrepareFileUsage (p0, p1, p2, p3);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback delegate for requiresSetup, which takes a path and returns a boolean.
        /// </summary>
        private static Delegate? cb_requiresSetup_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Getter named in RequiresSetup's Register attribute.
        /// </summary>
        static Delegate GetRequiresSetup_Ljava_lang_String_Handler ()
        {
            if (cb_requiresSetup_Ljava_lang_String_ == null)
                cb_requiresSetup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, bool>) n_RequiresSetup_Ljava_lang_String_);
            return cb_requiresSetup_Ljava_lang_String_;
        }

        /// <summary>
        /// Native entry for requiresSetup.
        /// </summary>
        static bool n_RequiresSetup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<JavaFileStorageBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            // The subclass's answer is returned directly as the JNI boolean.
            return __this.RequiresSetup (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback delegate for startSelectFile, whose parameters are an initiator
        /// activity, a boolean and an int.
        /// </summary>
        private static Delegate? cb_startSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI;
#pragma warning disable 0169
        /// <summary>
        /// Getter named in StartSelectFile's Register attribute. Its delegate's parameter order,
        /// bool then int, follows the ZI in the JNI signature.
        /// </summary>
        static Delegate GetStartSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZIHandler ()
        {
            if (cb_startSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI == null)
                cb_startSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, bool, int>) n_StartSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI);
            return cb_startSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI;
        }

        /// <summary>
        /// Native entry for startSelectFile. It wraps the initiator activity and passes the two
        /// primitives through unchanged.
        /// </summary>
        static void n_StartSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, int p2)
        {
            var __this = global::Java.Lang.Object.GetObject<JavaFileStorageBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.StartSelectFile (p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback delegate for uploadFile, which takes a path, a byte array and a boolean.
        /// </summary>
        private static Delegate? cb_uploadFile_Ljava_lang_String_arrayBZ;
#pragma warning disable 0169
        /// <summary>
        /// Getter named in UploadFile's Register attribute.
        /// </summary>
        static Delegate GetUploadFile_Ljava_lang_String_arrayBZHandler ()
        {
            if (cb_uploadFile_Ljava_lang_String_arrayBZ == null)
                cb_uploadFile_Ljava_lang_String_arrayBZ = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, bool>) n_UploadFile_Ljava_lang_String_arrayBZ);
            return cb_uploadFile_Ljava_lang_String_arrayBZ;
        }

        /// <summary>
        /// Native entry for uploadFile. It copies the bytes into managed memory before calling the
        /// override.
        /// </summary>
        static void n_UploadFile_Ljava_lang_String_arrayBZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
        {
            var __this = global::Java.Lang.Object.GetObject<JavaFileStorageBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            // GetArray copies the Java byte array into a new managed array, so the override works
            // on a copy. The array is null when Java passed none, as the check below shows.
            var p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // The ! only silences the nullable warning, so UploadFile can still receive null.
            __this.UploadFile (p0, p1!, p2);
            // Copies any changes the override made to the bytes back into the Java array. This is
            // skipped when there was no array.
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback delegate for getProtocolId, the getter behind the abstract ProtocolId
        /// property.
        /// </summary>
        private static Delegate? cb_getProtocolId;
#pragma warning disable 0169
        /// <summary>
        /// Getter named in the Register attribute on ProtocolId's get accessor.
        /// </summary>
        static Delegate GetGetProtocolIdHandler ()
        {
            if (cb_getProtocolId == null)
                cb_getProtocolId = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetProtocolId);
            return cb_getProtocolId;
        }

        /// <summary>
        /// Native entry for getProtocolId. It has no arguments beyond the target object.
        /// </summary>
        static IntPtr n_GetProtocolId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<JavaFileStorageBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the subclass's ProtocolId and returns it to Java as a new string reference.
            return JNIEnv.NewString (__this.ProtocolId);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorageBase']/method[@name='checkForFileChangeFast' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("checkForFileChangeFast", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetCheckForFileChangeFast_Ljava_lang_String_Ljava_lang_String_Handler")]
        public abstract bool CheckForFileChangeFast (string? p0, string? p1);

        // Metadata.xml XPath method reference: path="/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorageBase']/method[@name='createFilePath' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("createFilePath", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetCreateFilePath_Ljava_lang_String_Ljava_lang_String_Handler")]
        public abstract string CreateFilePath (string? p0, string? p1);

        // Metadata.xml XPath method reference: path="/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorageBase']/method[@name='createFolder' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("createFolder", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetCreateFolder_Ljava_lang_String_Ljava_lang_String_Handler")]
        public abstract string CreateFolder (string? p0, string? p1);

        // Metadata.xml XPath method reference: path="/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorageBase']/method[@name='delete' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("delete", "(Ljava/lang/String;)V", "GetDelete_Ljava_lang_String_Handler")]
        public abstract void Delete (string? p0);

        // Metadata.xml XPath method reference: path="/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorageBase']/method[@name='getCurrentFileVersionFast' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("getCurrentFileVersionFast", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetCurrentFileVersionFast_Ljava_lang_String_Handler")]
        public abstract string GetCurrentFileVersionFast (string? p0);

        // Metadata.xml XPath method reference: path="/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorageBase']/method[@name='getDisplayName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("getDisplayName", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetDisplayName_Ljava_lang_String_Handler")]
        public abstract string GetDisplayName (string? p0);

        // Metadata.xml XPath method reference: path="/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorageBase']/method[@name='getFileEntry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("getFileEntry", "(Ljava/lang/String;)Lkeepass2android/javafilestorage/JavaFileStorage$FileEntry;", "GetGetFileEntry_Ljava_lang_String_Handler")]
        public abstract global::Keepass2android.Javafilestorage.IJavaFileStorage.FileEntry? GetFileEntry (string? p0);

        // Metadata.xml XPath method reference: path="/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorageBase']/method[@name='getFilename' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("getFilename", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetFilename_Ljava_lang_String_Handler")]
        public abstract string GetFilename (string? p0);

        // Metadata.xml XPath method reference: path="/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorageBase']/method[@name='listFiles' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("listFiles", "(Ljava/lang/String;)Ljava/util/List;", "GetListFiles_Ljava_lang_String_Handler")]
        public abstract global::System.Collections.Generic.IList<global::Keepass2android.Javafilestorage.IJavaFileStorage.FileEntry>? ListFiles (string? p0);

        // Metadata.xml XPath method reference: path="/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorageBase']/method[@name='onActivityResult' and count(parameter)=4 and parameter[1][@type='keepass2android.javafilestorage.JavaFileStorage.FileStorageSetupActivity'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='android.content.Intent']]"
        [Register ("onActivityResult", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;IILandroid/content/Intent;)V", "GetOnActivityResult_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_IILandroid_content_Intent_Handler")]
        public abstract void OnActivityResult (global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? p0, int p1, int p2, global::Android.Content.Intent? p3);

        // Metadata.xml XPath method reference: path="/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorageBase']/method[@name='onCreate' and count(parameter)=2 and parameter[1][@type='keepass2android.javafilestorage.JavaFileStorage.FileStorageSetupActivity'] and parameter[2][@type='android.os.Bundle']]"
        [Register ("onCreate", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;Landroid/os/Bundle;)V", "GetOnCreate_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Landroid_os_Bundle_Handler")]
        public abstract void OnCreate (global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? p0, global::Android.OS.Bundle? p1);

        // Metadata.xml XPath method reference: path="/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorageBase']/method[@name='onResume' and count(parameter)=1 and parameter[1][@type='keepass2android.javafilestorage.JavaFileStorage.FileStorageSetupActivity']]"
        [Register ("onResume", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;)V", "GetOnResume_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Handler")]
        public abstract void OnResume (global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? p0);

        // Metadata.xml XPath method reference: path="/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorageBase']/method[@name='onStart' and count(parameter)=1 and parameter[1][@type='keepass2android.javafilestorage.JavaFileStorage.FileStorageSetupActivity']]"
        [Register ("onStart", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupActivity;)V", "GetOnStart_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupActivity_Handler")]
        public abstract void OnStart (global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupActivity? p0);

        // Metadata.xml XPath method reference: path="/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorageBase']/method[@name='openFileForRead' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("openFileForRead", "(Ljava/lang/String;)Ljava/io/InputStream;", "GetOpenFileForRead_Ljava_lang_String_Handler")]
        public abstract global::System.IO.Stream? OpenFileForRead (string? p0);

        // Metadata.xml XPath method reference: path="/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorageBase']/method[@name='prepareFileUsage' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [Register ("prepareFileUsage", "(Landroid/content/Context;Ljava/lang/String;)V", "GetPrepareFileUsage_Landroid_content_Context_Ljava_lang_String_Handler")]
        public abstract void PrepareFileUsage (global::Android.Content.Context? p0, string? p1);

        // Metadata.xml XPath method reference: path="/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorageBase']/method[@name='prepareFileUsage' and count(parameter)=4 and parameter[1][@type='keepass2android.javafilestorage.JavaFileStorage.FileStorageSetupInitiatorActivity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
        [Register ("prepareFileUsage", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupInitiatorActivity;Ljava/lang/String;IZ)V", "GetPrepareFileUsage_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_Ljava_lang_String_IZHandler")]
        public abstract void PrepareFileUsage (global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity? p0, string? p1, int p2, bool p3);

        // Metadata.xml XPath method reference: path="/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorageBase']/method[@name='requiresSetup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("requiresSetup", "(Ljava/lang/String;)Z", "GetRequiresSetup_Ljava_lang_String_Handler")]
        public abstract bool RequiresSetup (string? p0);

        // Metadata.xml XPath method reference: path="/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorageBase']/method[@name='startSelectFile' and count(parameter)=3 and parameter[1][@type='keepass2android.javafilestorage.JavaFileStorage.FileStorageSetupInitiatorActivity'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
        [Register ("startSelectFile", "(Lkeepass2android/javafilestorage/JavaFileStorage$FileStorageSetupInitiatorActivity;ZI)V", "GetStartSelectFile_Lkeepass2android_javafilestorage_JavaFileStorage_FileStorageSetupInitiatorActivity_ZIHandler")]
        public abstract void StartSelectFile (global::Keepass2android.Javafilestorage.IJavaFileStorage.IFileStorageSetupInitiatorActivity? p0, bool p1, int p2);

        // Metadata.xml XPath method reference: path="/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorageBase']/method[@name='uploadFile' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='boolean']]"
        [Register ("uploadFile", "(Ljava/lang/String;[BZ)V", "GetUploadFile_Ljava_lang_String_arrayBZHandler")]
        public abstract void UploadFile (string? p0, byte[]? p1, bool p2);

        // Metadata.xml XPath method reference: path="/package[@name='keepass2android.javafilestorage']/class[@name='JavaFileStorageBase']/method[@name='getProtocolId' and count(parameter)=0]"
        public abstract string ProtocolId {
            // The registration sits on the accessor because Java exposes the id as the method
            // getProtocolId. A subclass's getter is what Java reaches through n_GetProtocolId.
            [Register ("getProtocolId", "()Ljava/lang/String;", "GetGetProtocolIdHandler")]
            get;
        }

        /// <summary>
        /// Binds the Java inner class JavaFileStorageBase$InvalidPathException. Its Java
        /// constructors take the enclosing storage object, so every managed constructor needs one
        /// too.
        /// </summary>
        [global::Android.Runtime.Register ("keepass2android/javafilestorage/JavaFileStorageBase$InvalidPathException", DoNotGenerateAcw=true)]
        public class InvalidPathException : global::Java.Lang.Exception
        {
            /// <summary>
            /// Member table of its own for the nested Java class. It is separate from the outer
            /// class's table because the two are distinct Java classes.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("keepass2android/javafilestorage/JavaFileStorageBase$InvalidPathException", typeof (InvalidPathException));

            /// <summary>
            /// JNI handle of the nested exception class, read from its own peer type.
            /// </summary>
            internal static nint class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Makes the runtime use the exception's member table rather than the one inherited
            /// from Java.Lang.Exception.
            /// </summary>
            public override Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            /// <summary>
            /// Identifies the nested Java class and its managed type to the runtime, in the same
            /// way as the outer class does.
            /// </summary>
            protected override nint ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java exception object, for example one that crosses from Java into
            /// managed code.
            /// </summary>
            protected InvalidPathException (nint javaReference, JniHandleOwnership transfer) : 
                    base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Binds the Java constructor whose only parameter is the enclosing
            /// JavaFileStorageBase.
            /// </summary>
            [Register (".ctor", "(Lkeepass2android/javafilestorage/JavaFileStorageBase;)V", "")]
            public unsafe InvalidPathException (global::Keepass2android.Javafilestorage.JavaFileStorageBase? __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The signature is built from the declaring type's JNI name. For
                // JavaFileStorageBase that gives
                // (Lkeepass2android/javafilestorage/JavaFileStorageBase;)V, the inner-class
                // constructor that takes the outer instance.
                string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType!) + ";)V";

                // An existing handle means the Java object was created first. Only the managed
                // wrapper is being built, so nothing more is done.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    var __args = stackalloc JniArgumentValue [1];
                    // The enclosing storage object goes in as its existing handle, or as a null
                    // reference when __self is null.
                    __args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : __self.Handle);
                    // Allocates a Java object of the class registered for GetType(). The outer
                    // instance is passed along with the signature.
                    var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                    // Takes over the allocation's local reference before the Java constructor
                    // runs.
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    // Runs the Java constructor with the same arguments used for allocation.
                    _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
                } finally {
                    // Keeps the outer storage wrapper alive until Java has finished using its
                    // handle.
                    GC.KeepAlive (__self);
                }
            }

            /// <summary>
            /// Binds the Java constructor that takes the enclosing storage object and a message
            /// string.
            /// </summary>
            [Register (".ctor", "(Lkeepass2android/javafilestorage/JavaFileStorageBase;Ljava/lang/String;)V", "")]
            public unsafe InvalidPathException (global::Keepass2android.Javafilestorage.JavaFileStorageBase? __self, string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Same construction as above with a String added. For JavaFileStorageBase this
                // gives
                // (Lkeepass2android/javafilestorage/JavaFileStorageBase;Ljava/lang/String;)V.
                string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType!) + ";Ljava/lang/String;)V";

                if (Handle != IntPtr.Zero)
                    return;

                // The message reference is created only after the early return, so an existing
                // handle never leaves an unreleased string. The finally block frees it.
                var native_message = JNIEnv.NewString (message);
                try {
                    var __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : __self.Handle);
                    // The message is passed as the second constructor argument, after the outer
                    // instance.
                    __args [1] = new JniArgumentValue (native_message);
                    var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
                } finally {
                    // Frees the message reference even if creation or the constructor throws, and
                    // keeps __self reachable until then.
                    JNIEnv.DeleteLocalRef (native_message);
                    GC.KeepAlive (__self);
                }
            }
        }
    }
}
