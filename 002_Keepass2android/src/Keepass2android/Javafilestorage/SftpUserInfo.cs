/*
 * Binds an existing Java class for SFTP user prompts to .NET, and its members work in both
 * directions. Managed calls to Passphrase, Password and the prompt and message methods go through
 * the shared static _members table to the Java methods, turning strings into JNI local references
 * and freeing them afterwards. When Java invokes one of those methods on an object backed by a
 * managed subclass, the runtime reaches a static n_ callback. Each callback's delegate is built
 * once by the Get...Handler method named in that member's Register attribute. The callback finds
 * the managed wrapper and calls its virtual member, so overrides answer Java's prompts.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Keepass2android.Javafilestorage
{
    /// <summary>
    /// The Register name ties this type to the Java class of that name, and DoNotGenerateAcw stops
    /// a Java wrapper class being generated for it, so that class must already exist on the Java
    /// side.
    /// </summary>
    [Register("keepass2android/javafilestorage/SftpUserInfo", DoNotGenerateAcw = true)]
    public class SftpUserInfo : Java.Lang.Object
    {
        /// <summary>
        /// Caches the Java class lookup and method IDs, and every string key passed to
        /// InstanceMethods below is resolved against it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("keepass2android/javafilestorage/SftpUserInfo", typeof(SftpUserInfo));

        /// <summary>
        /// Callback delegates, one per overridable Java method, created on first request and held
        /// in static fields so each delegate stays referenced while native code can call it.
        /// </summary>
        private static Delegate cb_getPassphrase;
        private static Delegate cb_getPassword;
        private static Delegate cb_promptPassphrase_Ljava_lang_String_;
        private static Delegate cb_promptPassword_Ljava_lang_String_;
        private static Delegate cb_promptYesNo_Ljava_lang_String_;
        private static Delegate cb_showMessage_Ljava_lang_String_;

        /// <summary>
        /// Raw JNI handle of the bound Java class, the same handle ThresholdClass returns.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Reports this binding's Java class and managed type to the base class, which uses them
        /// when invoking Java members.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Lets the runtime wrap a Java object that already exists, such as the one GetObject
        /// resolves in the n_ callbacks; transfer says whether this wrapper takes over the given
        /// reference.
        /// </summary>
        protected SftpUserInfo(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)V", "")]
        public unsafe SftpUserInfo(string password, string passphrase, Android.Content.Context appContext)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI descriptor of the Java constructor taking two Strings and a Context and
            // returning void; it must match the Register attribute above.
            const string signature = "(Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)V";

            // A nonzero handle means a Java peer is already attached, so a second Java object is
            // not created.
            if (Handle != IntPtr.Zero)
                return;

            // Both strings become JNI local references, which the finally block deletes even if
            // creating the Java object throws.
            IntPtr nativePassword = JNIEnv.NewString(password);
            IntPtr nativePassphrase = JNIEnv.NewString(passphrase);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativePassword);
                args[1] = new JniArgumentValue(nativePassphrase);
                // A null context reaches Java as a null reference.
                args[2] = new JniArgumentValue(appContext == null ? IntPtr.Zero : appContext.Handle);
                // Passing GetType() lets a managed subclass be created as its own Java type, and
                // SetHandle takes over the returned local reference before FinishCreateInstance
                // runs with the same signature and arguments.
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativePassword);
                JNIEnv.DeleteLocalRef(nativePassphrase);
                // Keeps the context wrapper, and so its handle, alive until the JNI calls above
                // have finished.
                GC.KeepAlive(appContext);
            }
        }

        /// <summary>
        /// Connector named in the Register attribute of Passphrase, which returns the cached
        /// delegate around n_GetPassphrase and builds it on the first call.
        /// </summary>
        private static Delegate GetGetPassphraseHandler()
        {
            if (cb_getPassphrase == null)
                cb_getPassphrase = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPassphrase));
            return cb_getPassphrase;
        }

        /// <summary>
        /// Runs when Java calls getPassphrase on an object with a managed peer. It finds the
        /// wrapper without taking ownership of Java's reference, reads the virtual Passphrase and
        /// returns a new Java string to the caller.
        /// </summary>
        private static IntPtr n_GetPassphrase(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<SftpUserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.Passphrase);
        }

        public virtual unsafe string Passphrase
        {
            [Register("getPassphrase", "()Ljava/lang/String;", "GetGetPassphraseHandler")]
            get
            {
                const string id = "getPassphrase.()Ljava/lang/String;";
                // The getter takes no arguments, so null is passed, and GetString converts the
                // returned local reference and then releases it, giving null for a null Java
                // string.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same connector and callback pattern as Passphrase, here for getPassword.
        /// </summary>
        private static Delegate GetGetPasswordHandler()
        {
            if (cb_getPassword == null)
                cb_getPassword = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPassword));
            return cb_getPassword;
        }

        private static IntPtr n_GetPassword(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<SftpUserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.Password);
        }

        public virtual unsafe string Password
        {
            [Register("getPassword", "()Ljava/lang/String;", "GetGetPasswordHandler")]
            get
            {
                const string id = "getPassword.()Ljava/lang/String;";
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for promptPassphrase, which wraps a callback taking one object argument and
        /// returning a boolean.
        /// </summary>
        private static Delegate GetPromptPassphrase_Ljava_lang_String_Handler()
        {
            if (cb_promptPassphrase_Ljava_lang_String_ == null)
                cb_promptPassphrase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_PromptPassphrase_Ljava_lang_String_));
            return cb_promptPassphrase_Ljava_lang_String_;
        }

        /// <summary>
        /// The message reference belongs to the Java caller, hence DoNotTransfer, and the
        /// override's bool becomes the Java boolean result.
        /// </summary>
        private static bool n_PromptPassphrase_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_message)
        {
            var self = Java.Lang.Object.GetObject<SftpUserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string message = JNIEnv.GetString(native_message, JniHandleOwnership.DoNotTransfer);
            return self.PromptPassphrase(message);
        }

        [Register("promptPassphrase", "(Ljava/lang/String;)Z", "GetPromptPassphrase_Ljava_lang_String_Handler")]
        public virtual unsafe bool PromptPassphrase(string message)
        {
            const string id = "promptPassphrase.(Ljava/lang/String;)Z";
            // The local string reference is deleted in finally, also when the Java method throws.
            IntPtr nativeMessage = JNIEnv.NewString(message);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeMessage);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(id, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeMessage);
            }
        }

        /// <summary>
        /// Same boolean prompt pattern as promptPassphrase, for promptPassword.
        /// </summary>
        private static Delegate GetPromptPassword_Ljava_lang_String_Handler()
        {
            if (cb_promptPassword_Ljava_lang_String_ == null)
                cb_promptPassword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_PromptPassword_Ljava_lang_String_));
            return cb_promptPassword_Ljava_lang_String_;
        }

        private static bool n_PromptPassword_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_message)
        {
            var self = Java.Lang.Object.GetObject<SftpUserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string message = JNIEnv.GetString(native_message, JniHandleOwnership.DoNotTransfer);
            return self.PromptPassword(message);
        }

        [Register("promptPassword", "(Ljava/lang/String;)Z", "GetPromptPassword_Ljava_lang_String_Handler")]
        public virtual unsafe bool PromptPassword(string message)
        {
            const string id = "promptPassword.(Ljava/lang/String;)Z";
            IntPtr nativeMessage = JNIEnv.NewString(message);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeMessage);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(id, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeMessage);
            }
        }

        /// <summary>
        /// Same boolean prompt pattern, for promptYesNo.
        /// </summary>
        private static Delegate GetPromptYesNo_Ljava_lang_String_Handler()
        {
            if (cb_promptYesNo_Ljava_lang_String_ == null)
                cb_promptYesNo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_PromptYesNo_Ljava_lang_String_));
            return cb_promptYesNo_Ljava_lang_String_;
        }

        private static bool n_PromptYesNo_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_message)
        {
            var self = Java.Lang.Object.GetObject<SftpUserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string message = JNIEnv.GetString(native_message, JniHandleOwnership.DoNotTransfer);
            return self.PromptYesNo(message);
        }

        [Register("promptYesNo", "(Ljava/lang/String;)Z", "GetPromptYesNo_Ljava_lang_String_Handler")]
        public virtual unsafe bool PromptYesNo(string message)
        {
            const string id = "promptYesNo.(Ljava/lang/String;)Z";
            IntPtr nativeMessage = JNIEnv.NewString(message);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeMessage);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(id, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeMessage);
            }
        }

        /// <summary>
        /// Connector for showMessage, whose callback returns nothing, so it uses the void delegate
        /// shape.
        /// </summary>
        private static Delegate GetShowMessage_Ljava_lang_String_Handler()
        {
            if (cb_showMessage_Ljava_lang_String_ == null)
                cb_showMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_ShowMessage_Ljava_lang_String_));
            return cb_showMessage_Ljava_lang_String_;
        }

        /// <summary>
        /// Passes the borrowed Java message to the managed ShowMessage; nothing is returned to
        /// Java.
        /// </summary>
        private static void n_ShowMessage_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_message)
        {
            var self = Java.Lang.Object.GetObject<SftpUserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string message = JNIEnv.GetString(native_message, JniHandleOwnership.DoNotTransfer);
            self.ShowMessage(message);
        }

        [Register("showMessage", "(Ljava/lang/String;)V", "GetShowMessage_Ljava_lang_String_Handler")]
        public virtual unsafe void ShowMessage(string message)
        {
            const string id = "showMessage.(Ljava/lang/String;)V";
            IntPtr nativeMessage = JNIEnv.NewString(message);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeMessage);
                // Forwards to the Java showMessage, and no result is read back.
                _members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeMessage);
            }
        }
    }
}
