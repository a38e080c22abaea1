/*
 * Binds an existing Java exception class so managed code can create and throw it and can receive
 * instances raised from Java. Each public constructor follows the same steps. It returns if a Java
 * peer already exists, turns its arguments into JNI values and creates the Java object through the
 * shared _members table with the runtime type. It then takes ownership of the returned handle and
 * runs the Java constructor matching signature. Temporary string references are deleted and any
 * managed Throwable is kept alive until the calls end.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Keepass2android.Javafilestorage
{
    [Register("keepass2android/javafilestorage/UserInteractionRequiredException", DoNotGenerateAcw = true)]
    public class UserInteractionRequiredException : Java.Lang.Exception
    {
        /// <summary>
        /// Caches the Java class lookup and constructor IDs, and every signature string below is
        /// resolved against it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("keepass2android/javafilestorage/UserInteractionRequiredException", typeof(UserInteractionRequiredException));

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
        /// Used by the runtime to wrap a Java exception that already exists, for example one thrown
        /// from Java code; transfer tells whether the given reference is taken over.
        /// </summary>
        protected UserInteractionRequiredException(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe UserInteractionRequiredException()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";

            // A nonzero handle means a peer is already attached, so no second Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            // The no-argument constructor passes null for args.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
        public unsafe UserInteractionRequiredException(string @string, Java.Lang.Throwable e)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Ljava/lang/String;Ljava/lang/Throwable;)V";

            if (Handle != IntPtr.Zero)
                return;

            // The message becomes a local reference that finally deletes even if construction
            // throws.
            IntPtr nativeString = JNIEnv.NewString(@string);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeString);
                // A null cause reaches Java as a null reference.
                args[1] = new JniArgumentValue(e == null ? IntPtr.Zero : e.Handle);
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeString);
                GC.KeepAlive(e);
            }
        }

        [Register(".ctor", "(Ljava/lang/Throwable;)V", "")]
        public unsafe UserInteractionRequiredException(Java.Lang.Throwable e)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Ljava/lang/Throwable;)V";

            if (Handle != IntPtr.Zero)
                return;

            // No local reference is created here, so finally only keeps the cause alive until the
            // JNI calls return.
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(e == null ? IntPtr.Zero : e.Handle);
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                GC.KeepAlive(e);
            }
        }
    }
}
