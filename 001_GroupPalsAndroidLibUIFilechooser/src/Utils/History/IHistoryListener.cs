/*
 * Binds the Java HistoryListener interface, whose onChanged method receives the History that
 * changed. IHistory.AddListener and RemoveListener pass these listeners to Java.
 * IHistoryListenerInvoker lets managed code call onChanged on a Java listener. The connector named
 * on OnChanged lets Java notify a managed listener through a cached delegate over n_OnChanged,
 * which wraps the History handle as IHistory before forwarding it.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Group.Pals.Android.Lib.UI.Filechooser.Utils.History;

namespace Group.Pals.Android.Lib.UI.Filechooser.Utils.History
{
    [Register("group/pals/android/lib/ui/filechooser/utils/history/HistoryListener", "", "Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryListenerInvoker")]
    [global::Java.Interop.JavaTypeParameters(new [] { "A" })]
    public interface IHistoryListener : global::Android.Runtime.IJavaObject, System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        // Signature (L...History;)V: one History object in, no result.
        [Register ("onChanged", "(Lgroup/pals/android/lib/ui/filechooser/utils/history/History;)V", "GetOnChanged_Lgroup_pals_android_lib_ui_filechooser_utils_history_History_Handler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryListenerInvoker, AndroidFileChooserBinding")]
        void OnChanged (Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistory p0);
    }

    [global::Android.Runtime.Register ("group/pals/android/lib/ui/filechooser/utils/history/HistoryListener", DoNotGenerateAcw=true)]
    internal partial class IHistoryListenerInvoker : global::Java.Lang.Object, IHistoryListener {
        /// <summary>
        /// Member table for the Java HistoryListener type, used to look up onChanged and to supply
        /// the interface class handle for Validate.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("group/pals/android/lib/ui/filechooser/utils/history/HistoryListener", typeof (IHistoryListenerInvoker));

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
        /// Global reference to the listener object's runtime class; it is owned here, created in
        /// the constructor and released in Dispose.
        /// </summary>
        IntPtr class_ref;

        public static IHistoryListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IHistoryListener> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Throws InvalidCastException naming the actual Java class when the handle's object
            // does not implement HistoryListener.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "group.pals.android.lib.ui.filechooser.utils.history.HistoryListener"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // The reference is deleted only while non-zero and then zeroed, so Dispose can run
            // more than once without a double delete.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Validate runs as the base constructor argument, before the base class takes over the
        /// handle.
        /// </summary>
        public IHistoryListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The class comes back as a frame-local reference. It is kept as a global reference
            // and the local one is freed at once.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate? cb_onChanged_Lgroup_pals_android_lib_ui_filechooser_utils_history_History_;
#pragma warning disable 0169
        static Delegate GetOnChanged_Lgroup_pals_android_lib_ui_filechooser_utils_history_History_Handler ()
        {
            // Creates the delegate over n_OnChanged on first request and returns the cached one
            // afterwards; _JniMarshal_PPL_V means one object handle in, no result.
            if (cb_onChanged_Lgroup_pals_android_lib_ui_filechooser_utils_history_History_ == null)
                cb_onChanged_Lgroup_pals_android_lib_ui_filechooser_utils_history_History_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnChanged_Lgroup_pals_android_lib_ui_filechooser_utils_history_History_);
            return cb_onChanged_Lgroup_pals_android_lib_ui_filechooser_utils_history_History_;
        }

        /// <summary>
        /// Runs when Java calls onChanged on a managed listener. Neither the listener handle nor
        /// the History handle is taken over (DoNotTransfer).
        /// </summary>
        static void n_OnChanged_Lgroup_pals_android_lib_ui_filechooser_utils_history_History_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The History handle is wrapped as IHistory, so a Java history without a managed peer
            // is seen through IHistoryInvoker from IHistory.cs.
            var p0 = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistory> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.OnChanged (p0);
        }
#pragma warning restore 0169

        public unsafe void OnChanged (global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistory p0)
        {
            const string __id = "onChanged.(Lgroup/pals/android/lib/ui/filechooser/utils/history/History;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null History is sent as IntPtr.Zero, so the Java listener receives null.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }
    }
}
