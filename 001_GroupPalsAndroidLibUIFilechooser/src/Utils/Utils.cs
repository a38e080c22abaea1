/*
 * Exposes two static Java helpers, a logging flag and a permission check, to managed code through
 * JNI. One static peer-members object resolves the Java class and is shared by every member. The
 * handle properties read from it, the constructors use it to create the Java instance, and the
 * static methods call through it using name-and-signature keys.
 */
using Android.Content;
using Android.Runtime;
using Java.Interop;
using System;

namespace Group.Pals.Android.Lib.UI.Filechooser.Utils
{    
    // Could't find a way to map Utils class without using public method
    [Register("group/pals/android/lib/ui/filechooser/utils/Utils", DoNotGenerateAcw = true)]
    public class Utils: Java.Lang.Object
    {
        /// <summary>
        /// The lookup keys used below must match this class's Java method signatures exactly, or
        /// the method cannot be found.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("group/pals/android/lib/ui/filechooser/utils/Utils", typeof(Utils));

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

        protected Utils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe Utils() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached, so no second instance is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            var instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("doLog", "()Z", "")]
        public static unsafe bool DoLog()
        {
            return _members.StaticMethods.InvokeBooleanMethod("doLog.()Z", null);
        }

        [Register("hasPermissions", "(Landroid/content/Context;[Ljava/lang/String;)Z", "")]
        public static unsafe bool HasPermissions(Context context, params string[] permissions)
        {
            // Copies the managed strings into a new Java String array. For example, two permission
            // names become a two-element array passed as the second argument.
            IntPtr nativePermissions = JNIEnv.NewArray(permissions);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                args[1] = new JniArgumentValue(nativePermissions);
                return _members.StaticMethods.InvokeBooleanMethod("hasPermissions.(Landroid/content/Context;[Ljava/lang/String;)Z", args);
            }
            finally
            {
                // Copy-back and release run only for a non-null array. Copying back carries any
                // element changes made on the Java side into the managed array.
                if (permissions != null)
                {
                    JNIEnv.CopyArray(nativePermissions, permissions);
                    JNIEnv.DeleteLocalRef(nativePermissions);
                }
                // Keeps the wrappers reachable until the Java call returns, so their handles stay
                // valid during it.
                GC.KeepAlive(context);
                GC.KeepAlive(permissions);
            }
        }
    }   
}
