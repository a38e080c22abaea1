/*
 * Binds the Java GoogleDriveFullFileStorage class so C# can create and use it, and so a C#
 * subclass can supply ProtocolId and ScopeString back to Java. Calls from C# go out through the
 * property getters, which invoke the Java getters virtually and convert the returned string. Calls
 * from Java come back through the Register attributes: the runtime asks the named Get...Handler
 * method for a delegate, and that delegate runs n_GetProtocolId or n_GetScopeString. Those look up
 * the managed peer and return a new Java string built from its property. Each handler delegate is
 * created on first request and kept in a static field.
 */
using Android.Runtime;
using System;
using System.Text;

namespace Keepass2android.Javafilestorage
{
    [global::Android.Runtime.Register("keepass2android/javafilestorage/GoogleDriveFullFileStorage", DoNotGenerateAcw = true)]
    public class GoogleDriveFullFileStorage : GoogleDriveBaseFileStorage
    {
        private static Delegate cb_getProtocolId;

        private static Delegate cb_getScopeString;
        /// <summary>
        /// Static metadata for this exact Java class, shared by all instances; class_ref,
        /// ThresholdClass and ThresholdType all read from it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("keepass2android/javafilestorage/GoogleDriveFullFileStorage", typeof(GoogleDriveFullFileStorage));

        /// <summary>
        /// Hides the base class's class_ref so that lookups through this type use this class's own
        /// Java type handle.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java object; no Java constructor runs on this
        /// path.
        /// </summary>
        protected GoogleDriveFullFileStorage(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe GoogleDriveFullFileStorage() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when a Java object exists for this peer; in that case no new
            // Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // StartCreateInstance uses GetType(), so a subclass maps to its own Java type;
            // SetHandle binds the new object to this peer and takes over the local reference
            // before FinishCreateInstance completes construction.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        private static Delegate GetGetProtocolIdHandler()
        {
            if (cb_getProtocolId == null)
                cb_getProtocolId = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetProtocolId);
            return cb_getProtocolId;
        }

        /// <summary>
        /// Java-to-C# entry: DoNotTransfer leaves the caller's reference untouched, and NewString
        /// yields a new local reference that Java receives as the return value.
        /// </summary>
        private static IntPtr n_GetProtocolId(IntPtr jnienv, IntPtr native__this)
        {
            global::Keepass2android.Javafilestorage.GoogleDriveFullFileStorage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.GoogleDriveFullFileStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.ProtocolId);
        }

        private static Delegate GetGetScopeStringHandler()
        {
            if (cb_getScopeString == null)
                cb_getScopeString = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetScopeString);
            return cb_getScopeString;
        }

        private static IntPtr n_GetScopeString(IntPtr jnienv, IntPtr native__this)
        {
            global::Keepass2android.Javafilestorage.GoogleDriveFullFileStorage __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Javafilestorage.GoogleDriveFullFileStorage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.ScopeString);
        }


        public override unsafe string ProtocolId
        {
            [global::Android.Runtime.Register("getProtocolId", "()Ljava/lang/String;", "GetGetProtocolIdHandler")]
            get
            {
                const string __id = "getProtocolId.()Ljava/lang/String;";

                // InvokeVirtualObjectMethod dispatches on the Java object's actual class, so an
                // override in a Java subclass is reached; TransferLocalRef frees the returned
                // reference after conversion.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        unsafe protected override global::System.String ScopeString
        {
            [global::Android.Runtime.Register("getScopeString", "()Ljava/lang/String;", "GetGetScopeStringHandler")]
            get
            {
                const string __id = "getScopeString.()Ljava/lang/String;";

                // Same pattern as ProtocolId: a virtual Java call, after which the result
                // reference is released once converted.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
