/*
 * Lets C# call into any Java object that implements the ICertificateErrorHandler interface, and
 * lets Java reach a C# implementation of that interface. Construction first checks that the handle
 * is an instance of the Java interface, then keeps a global reference to the object's concrete
 * class. Method IDs are looked up against that class on first use and cached per instance.
 * Outgoing calls go through raw JNIEnv calls, while incoming calls arrive at the n_ static
 * methods, which find the managed implementation and invoke it. Dispose frees the class reference
 * before the base releases the object.
 */
using Android.Runtime;
using System;
using System.Text;

namespace Keepass2android.Javafilestorage
{
    [global::Android.Runtime.Register("keepass2android/javafilestorage/ICertificateErrorHandler", DoNotGenerateAcw = true)]
    internal class ICertificateErrorHandlerInvoker : global::Java.Lang.Object, global::Keepass2android.Javafilestorage.ICertificateErrorHandler
    {
        /// <summary>
        /// Tied to the interface name and used only for the type check and ThresholdType; method
        /// lookups go through class_ref instead.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("keepass2android/javafilestorage/ICertificateErrorHandler", typeof(ICertificateErrorHandlerInvoker));

        /// <summary>
        /// Global reference to the wrapped object's own Java class, owned by this instance and
        /// freed in Dispose; ThresholdClass returns it.
        /// </summary>
        IntPtr class_ref;

        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Method IDs resolved against class_ref; each stays zero until its method is first called.
        /// </summary>
        IntPtr id_alwaysFailOnValidationError;
        IntPtr id_onValidationError_Ljava_lang_String_;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        public static global::Keepass2android.Javafilestorage.ICertificateErrorHandler GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.ICertificateErrorHandler>(handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor stores the handle, so an object of the wrong Java type
        /// is rejected with an InvalidCastException that names its class.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance(handle)}' to type 'keepass2android.javafilestorage.ICertificateErrorHandler'.");
            return handle;
        }

        /// <summary>
        /// Without this the global class reference would outlive the peer; zeroing the field keeps
        /// a second Dispose from deleting it again.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public ICertificateErrorHandlerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference, which is valid only in the current JNI
            // frame, so it is promoted to a global reference and the local one is deleted.
            IntPtr __jobjectRef = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(__jobjectRef);
            JNIEnv.DeleteLocalRef(__jobjectRef);
        }

        static Delegate cb_alwaysFailOnValidationError;
        private static Delegate GetAlwaysFailOnValidationErrorHandler()
        {
            if (cb_alwaysFailOnValidationError == null)
                cb_alwaysFailOnValidationError = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_AlwaysFailOnValidationError);
            return cb_alwaysFailOnValidationError;
        }
        /// <summary>
        /// Java callback entry: resolves the managed implementation without taking ownership of
        /// native__this and returns its answer as the JNI boolean.
        /// </summary>
        private static bool n_AlwaysFailOnValidationError(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.ICertificateErrorHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AlwaysFailOnValidationError();
        }

        public unsafe bool AlwaysFailOnValidationError()
        {
            // The lookup happens once per instance; later calls reuse the cached ID.
            if (id_alwaysFailOnValidationError == IntPtr.Zero)
                id_alwaysFailOnValidationError = JNIEnv.GetMethodID(class_ref, "alwaysFailOnValidationError", "()Z");
            return JNIEnv.CallBooleanMethod(Handle, id_alwaysFailOnValidationError);
        }

        static Delegate cb_onValidationError_Ljava_lang_String_;

        private static Delegate GetOnValidationError_Ljava_lang_String_Handler()
        {
            if (cb_onValidationError_Ljava_lang_String_ == null)
                cb_onValidationError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_OnValidationError_Ljava_lang_String_);
            return cb_onValidationError_Ljava_lang_String_;
        }

        static bool n_OnValidationError_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Keepass2android.Javafilestorage.ICertificateErrorHandler __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.ICertificateErrorHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java argument is copied into a C# string; DoNotTransfer leaves the Java caller's
            // reference alone.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.OnValidationError(p0);
        }

        public unsafe bool OnValidationError(string p0)
        {
            if (id_onValidationError_Ljava_lang_String_ == IntPtr.Zero)
                id_onValidationError_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onValidationError", "(Ljava/lang/String;)Z");
            // The argument becomes a new local Java string, passed as the single JValue. It is
            // deleted after the call because the callee returns only a boolean; otherwise each
            // call would hold a local reference until control returns to Java.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            bool __ret = JNIEnv.CallBooleanMethod(Handle, id_onValidationError_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef(native_p0);
            return __ret;
        }
    }
}
