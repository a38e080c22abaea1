/*
 * Binds the Java TaskListener interface, whose onFinish method takes a boolean and an object and
 * returns nothing. Unlike the history interfaces, it declares no type parameter.
 * ITaskListenerInvoker wraps a Java listener so managed code can call onFinish through JNI. In the
 * other direction, the connector named on OnFinish returns a cached delegate over n_OnFinish,
 * which resolves the managed listener and forwards both values.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Group.Pals.Android.Lib.UI.Filechooser.Utils.UI;

namespace Group.Pals.Android.Lib.UI.Filechooser.Utils.UI
{
    [Register("group/pals/android/lib/ui/filechooser/utils/ui/TaskListener", "", "Group.Pals.Android.Lib.UI.Filechooser.Utils.UI.ITaskListenerInvoker")]
    public interface ITaskListener : global::Android.Runtime.IJavaObject, System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// Signature (ZLjava/lang/Object;)V: a boolean first, then an object, no result; the order
        /// of p0 and p1 follows it.
        /// </summary>
        [Register ("onFinish", "(ZLjava/lang/Object;)V", "GetOnFinish_ZLjava_lang_Object_Handler:Group.Pals.Android.Lib.UI.Filechooser.Utils.UI.ITaskListenerInvoker, AndroidFileChooserBinding")]
        void OnFinish (bool p0, global::Java.Lang.Object p1);
    }

    [global::Android.Runtime.Register ("group/pals/android/lib/ui/filechooser/utils/ui/TaskListener", DoNotGenerateAcw=true)]
    internal partial class ITaskListenerInvoker : global::Java.Lang.Object, ITaskListener {
        /// <summary>
        /// Member table for the Java TaskListener type; OnFinish resolves its method id here.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("group/pals/android/lib/ui/filechooser/utils/ui/TaskListener", typeof (ITaskListenerInvoker));

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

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
        /// Global reference to the listener object's runtime class, created in the constructor and
        /// deleted in Dispose.
        /// </summary>
        IntPtr class_ref;

        public static ITaskListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<ITaskListener> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Throws InvalidCastException, naming the actual Java class, when the handle's object
            // is not a TaskListener.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "group.pals.android.lib.ui.filechooser.utils.ui.TaskListener"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Zeroing the field after deletion keeps a second Dispose from deleting the same
            // global reference again.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Validate runs before the base constructor receives the handle.
        /// </summary>
        public ITaskListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The frame-local class reference is promoted to a global one and then freed.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate? cb_onFinish_ZLjava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetOnFinish_ZLjava_lang_Object_Handler ()
        {
            // _JniMarshal_PPZL_V: the two JNI pointers, then a boolean and an object handle, no
            // result; this matches n_OnFinish's parameter order.
            if (cb_onFinish_ZLjava_lang_Object_ == null)
                cb_onFinish_ZLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_OnFinish_ZLjava_lang_Object_);
            return cb_onFinish_ZLjava_lang_Object_;
        }

        /// <summary>
        /// Runs when Java calls onFinish on a managed listener. p0 arrives as a plain bool, and
        /// only p1 is converted from a handle, without taking ownership.
        /// </summary>
        static void n_OnFinish_ZLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.UI.ITaskListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.OnFinish (p0, p1);
        }
#pragma warning restore 0169

        public unsafe void OnFinish (bool p0, global::Java.Lang.Object p1)
        {
            const string __id = "onFinish.(ZLjava/lang/Object;)V";
            // Two slots in Java parameter order: the boolean p0 first, then p1's handle, or
            // IntPtr.Zero when p1 is null.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }
    }
}
