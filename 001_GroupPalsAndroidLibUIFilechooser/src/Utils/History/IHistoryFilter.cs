/*
 * Binds the Java HistoryFilter interface, whose single accept method takes an item of the generic
 * type A and returns a boolean. Filters of this type are passed to IHistory.Find and
 * IHistory.RemoveAll. IHistoryFilterInvoker wraps a Java filter so managed code can call accept
 * through JNI. The connector named on Accept lets Java call a managed implementation through a
 * cached delegate over n_Accept.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Group.Pals.Android.Lib.UI.Filechooser.Utils.History;

namespace Group.Pals.Android.Lib.UI.Filechooser.Utils.History
{
    [Register("group/pals/android/lib/ui/filechooser/utils/history/HistoryFilter", "", "Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryFilterInvoker")]
    [global::Java.Interop.JavaTypeParameters(new [] { "A" })]
    public interface IHistoryFilter : global::Android.Runtime.IJavaObject, System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        // Signature (Ljava/lang/Object;)Z: one item in, a boolean out. p0 is Java.Lang.Object
        // because A is erased.
        [Register ("accept", "(Ljava/lang/Object;)Z", "GetAccept_Ljava_lang_Object_Handler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryFilterInvoker, AndroidFileChooserBinding")]
        bool Accept (global::Java.Lang.Object p0);
    }

    [global::Android.Runtime.Register ("group/pals/android/lib/ui/filechooser/utils/history/HistoryFilter", DoNotGenerateAcw=true)]
    internal partial class IHistoryFilterInvoker : global::Java.Lang.Object, IHistoryFilter {
        /// <summary>
        /// Member table for the Java HistoryFilter type. Accept resolves its method id here, and
        /// java_class_ref reads the interface class from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("group/pals/android/lib/ui/filechooser/utils/history/HistoryFilter", typeof (IHistoryFilterInvoker));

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
        /// Global reference to the filter object's runtime class, created in the constructor and
        /// deleted in Dispose.
        /// </summary>
        IntPtr class_ref;

        public static IHistoryFilter? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IHistoryFilter> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Throws InvalidCastException, naming the actual Java class, when the handle's object
            // is not a HistoryFilter.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "group.pals.android.lib.ui.filechooser.utils.history.HistoryFilter"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Zeroing the field after deletion keeps a repeated Dispose from deleting the global
            // reference twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Validate runs before the base constructor receives the handle, so a wrong type fails
        /// before any wrapper state exists.
        /// </summary>
        public IHistoryFilterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The local class reference is promoted to a global one and then freed, so class_ref
            // stays valid across JNI frames.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate? cb_accept_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetAccept_Ljava_lang_Object_Handler ()
        {
            // Builds the delegate over n_Accept on first request and reuses it afterwards;
            // _JniMarshal_PPL_Z means one object handle in, a boolean out.
            if (cb_accept_Ljava_lang_Object_ == null)
                cb_accept_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Accept_Ljava_lang_Object_);
            return cb_accept_Ljava_lang_Object_;
        }

        /// <summary>
        /// Runs when Java calls accept on a managed filter. Both handles are looked up without
        /// taking ownership, and the filter's answer is returned as the JNI boolean.
        /// </summary>
        static bool n_Accept_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            return __this.Accept (p0);
        }
#pragma warning restore 0169

        public unsafe bool Accept (global::Java.Lang.Object p0)
        {
            const string __id = "accept.(Ljava/lang/Object;)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null item is sent as IntPtr.Zero, which Java's accept receives as null.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
        }
    }
}
