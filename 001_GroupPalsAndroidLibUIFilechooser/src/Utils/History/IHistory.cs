/*
 * Lets managed code call a Java history object and lets managed classes implement the same Java
 * interface. Calls from C# go through IHistoryInvoker. It wraps a Java object handle and sends
 * each method to Java by a "name.signature" id looked up in a shared member table. Calls from Java
 * take the other path: the Register string on each interface member names a Get...Handler method.
 * That method builds and caches a delegate over an n_ method, which finds the managed object
 * behind the Java handle and calls the interface member on it. The two Parcelable methods go
 * through a second member table, the one for android.os.Parcelable.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Group.Pals.Android.Lib.UI.Filechooser.Utils.History;

namespace Group.Pals.Android.Lib.UI.Filechooser.Utils.History
{
    /// <summary>
    /// Binds this interface to the Java type
    /// group/pals/android/lib/ui/filechooser/utils/history/History. The third argument names
    /// IHistoryInvoker as the class that wraps Java objects seen through this interface.
    /// JavaTypeParameters records the Java generic parameter A, which the members below see as
    /// Java.Lang.Object.
    /// </summary>
    [Register("group/pals/android/lib/ui/filechooser/utils/history/History", "", "Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryInvoker")]
    [global::Java.Interop.JavaTypeParameters(new [] { "A" })]
    public interface IHistory : global::Android.OS.IParcelable, global::Android.Runtime.IJavaObject, System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        // Each member's Register strings give the Java method name, its JNI signature and the
        // connector. Here the method is isEmpty with signature ()Z, meaning no arguments and a
        // boolean result. GetIsEmptyHandler in the AndroidFileChooserBinding assembly supplies the
        // callback when Java calls a managed implementation.
        bool IsEmpty { [Register ("isEmpty", "()Z", "GetIsEmptyHandler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryInvoker, AndroidFileChooserBinding")] get; }

        // Signature (L...HistoryListener;)V reads as one HistoryListener object in and no result.
        [Register ("addListener", "(Lgroup/pals/android/lib/ui/filechooser/utils/history/HistoryListener;)V", "GetAddListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_Handler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryInvoker, AndroidFileChooserBinding")]
        void AddListener (Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryListener p0);

        [Register ("clear", "()V", "GetClearHandler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryInvoker, AndroidFileChooserBinding")]
        void Clear ();

        // Signature (L...HistoryFilter;Z)Z reads as a HistoryFilter object plus a boolean in and a
        // boolean out, which is why p1 is bool and the result is bool.
        [Register ("find", "(Lgroup/pals/android/lib/ui/filechooser/utils/history/HistoryFilter;Z)Z", "GetFind_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_ZHandler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryInvoker, AndroidFileChooserBinding")]
        bool Find (Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryFilter p0, bool p1);

        [Register ("indexOf", "(Ljava/lang/Object;)I", "GetIndexOf_Ljava_lang_Object_Handler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryInvoker, AndroidFileChooserBinding")]
        int IndexOf (global::Java.Lang.Object p0);

        // Java declares the result as java.util.ArrayList. It appears here as a non-generic IList
        // because the element type is the parameter A.
        [Register ("items", "()Ljava/util/ArrayList;", "GetItemsHandler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryInvoker, AndroidFileChooserBinding")]
        global::System.Collections.IList Items ();

        [Register ("nextOf", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetNextOf_Ljava_lang_Object_Handler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryInvoker, AndroidFileChooserBinding")]
        global::Java.Lang.Object NextOf (global::Java.Lang.Object p0);

        [Register ("notifyHistoryChanged", "()V", "GetNotifyHistoryChangedHandler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryInvoker, AndroidFileChooserBinding")]
        void NotifyHistoryChanged ();

        [Register ("prevOf", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetPrevOf_Ljava_lang_Object_Handler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryInvoker, AndroidFileChooserBinding")]
        global::Java.Lang.Object PrevOf (global::Java.Lang.Object p0);

        // Push and the other item-taking methods use Ljava/lang/Object; because A is erased in
        // Java, so the managed signature accepts any Java.Lang.Object.
        [Register ("push", "(Ljava/lang/Object;)V", "GetPush_Ljava_lang_Object_Handler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryInvoker, AndroidFileChooserBinding")]
        void Push (global::Java.Lang.Object p0);

        [Register ("remove", "(Ljava/lang/Object;)V", "GetRemove_Ljava_lang_Object_Handler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryInvoker, AndroidFileChooserBinding")]
        void Remove (global::Java.Lang.Object p0);

        [Register ("removeAll", "(Lgroup/pals/android/lib/ui/filechooser/utils/history/HistoryFilter;)V", "GetRemoveAll_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_Handler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryInvoker, AndroidFileChooserBinding")]
        void RemoveAll (Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryFilter p0);

        [Register ("removeListener", "(Lgroup/pals/android/lib/ui/filechooser/utils/history/HistoryListener;)V", "GetRemoveListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_Handler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryInvoker, AndroidFileChooserBinding")]
        void RemoveListener (Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryListener p0);

        [Register ("size", "()I", "GetSizeHandler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryInvoker, AndroidFileChooserBinding")]
        int Size ();

        // Signature (Ljava/lang/Object;)I: one item in, a Java int out, mapped to C# int.
        [Register ("truncateAfter", "(Ljava/lang/Object;)I", "GetTruncateAfter_Ljava_lang_Object_Handler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryInvoker, AndroidFileChooserBinding")]
        int TruncateAfter (global::Java.Lang.Object p0);
    }

    [global::Android.Runtime.Register ("group/pals/android/lib/ui/filechooser/utils/history/History", DoNotGenerateAcw=true)]
    internal partial class IHistoryInvoker : global::Java.Lang.Object, IHistory {
        /// <summary>
        /// Member table for the Java History type. Every instance call in this class except
        /// DescribeContents and WriteToParcel looks up its method id here. The table also supplies
        /// the managed peer type and the interface class handle.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("group/pals/android/lib/ui/filechooser/utils/history/History", typeof (IHistoryInvoker));
        /// <summary>
        /// Separate table for android.os.Parcelable. describeContents and writeToParcel are
        /// declared on that interface rather than on History, so their ids must be resolved against
        /// it.
        /// </summary>
        static readonly JniPeerMembers _members_android_os_Parcelable = new XAPeerMembers ("android/os/Parcelable", typeof (IHistoryInvoker));

        /// <summary>
        /// Class handle of the Java History interface itself, read from _members, so this class
        /// never releases it. Validate tests incoming handles against it.
        /// </summary>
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
            // Reports the class of the wrapped object captured in the constructor, not
            // java_class_ref, which is the interface class.
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's runtime class. This instance owns it: it is
        /// created in the constructor and deleted in Dispose. IntPtr.Zero means not yet held or
        /// already released.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the managed peer for a Java handle typed as IHistory. transfer says whether the
        /// wrapper takes over the given reference (TransferLocalRef) or leaves it with the caller
        /// (DoNotTransfer).
        /// </summary>
        public static IHistory? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IHistory> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Rejects a handle whose object does not implement the Java History interface by
            // throwing InvalidCastException, whose message names the actual Java class.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "group.pals.android.lib.ui.filechooser.utils.history.History"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // The global class reference is deleted only while non-zero and then zeroed, so a
            // second Dispose does not delete it twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            // The base call runs last, after this class has released its own class reference.
            base.Dispose (disposing);
        }

        /// <summary>
        /// Validate runs as the base constructor argument, so a mismatched handle throws before the
        /// base class takes over the handle according to transfer.
        /// </summary>
        public IHistoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference valid only in the current JNI frame.
            // Promoting it to a global reference and then deleting the local one keeps the class
            // handle usable across calls without holding a local slot.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Cached delegate for Java-to-managed isEmpty calls. It stays null until GetIsEmptyHandler
        /// first runs, and later requests reuse the same delegate object.
        /// </summary>
        static Delegate? cb_isEmpty;
#pragma warning disable 0169
        /// <summary>
        /// Named by the connector string on IsEmpty and reached by that name rather than by a
        /// direct call from this class. Creates the delegate on first request and returns the
        /// cached one afterwards.
        /// </summary>
        static Delegate GetIsEmptyHandler ()
        {
            if (cb_isEmpty == null)
                cb_isEmpty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEmpty);
            return cb_isEmpty;
        }

        /// <summary>
        /// Entry point when Java calls isEmpty on a managed implementation. It resolves the managed
        /// object behind native__this without taking ownership of the handle (DoNotTransfer) and
        /// returns that object's IsEmpty to Java.
        /// </summary>
        static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsEmpty;
        }
#pragma warning restore 0169

        public unsafe bool IsEmpty {
            get {
                const string __id = "isEmpty.()Z";
                // Passes null for the argument array since isEmpty takes none. The call is
                // dispatched to the method of the wrapped Java object's class.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
            }
        }

        static Delegate? cb_addListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_;
#pragma warning disable 0169
        static Delegate GetAddListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_Handler ()
        {
            if (cb_addListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_ == null)
                cb_addListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_);
            return cb_addListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_;
        }

        static void n_AddListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the listener handle as IHistoryListener. The Register attribute on that
            // interface names IHistoryListenerInvoker as the wrapper for Java listeners without a
            // managed peer.
            var listener = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
            __this.AddListener (listener);
        }
#pragma warning restore 0169

        public unsafe void AddListener (global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryListener listener)
        {
            const string __id = "addListener.(Lgroup/pals/android/lib/ui/filechooser/utils/history/HistoryListener;)V";
            // One JNI argument slot on the stack for the single parameter. It lives only for this
            // call, which is enough because the Java call completes before the method returns.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null listener is sent as IntPtr.Zero, which Java receives as null. Otherwise the
            // wrapper's current handle is passed without being released.
            __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }

        static Delegate? cb_clear;
#pragma warning disable 0169
        static Delegate GetClearHandler ()
        {
            if (cb_clear == null)
                cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
            return cb_clear;
        }

        static void n_Clear (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Clear ();
        }
#pragma warning restore 0169

        public unsafe void Clear ()
        {
            const string __id = "clear.()V";
            // clear takes no arguments and returns nothing, so no argument slots are allocated.
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        static Delegate? cb_find_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_Z;
#pragma warning disable 0169
        static Delegate GetFind_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_ZHandler ()
        {
            if (cb_find_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_Z == null)
                cb_find_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_Z) n_Find_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_Z);
            return cb_find_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_Z;
        }

        static bool n_Find_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_filter, bool reverse)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var filter = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryFilter> (native_filter, JniHandleOwnership.DoNotTransfer)!;
            // reverse arrives as a plain bool, so only the filter needs converting from a handle
            // before the call.
            return __this.Find (filter, reverse);
        }
#pragma warning restore 0169

        public unsafe bool Find (global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryFilter filter, bool reverse)
        {
            const string __id = "find.(Lgroup/pals/android/lib/ui/filechooser/utils/history/HistoryFilter;Z)Z";
            // Two slots in Java parameter order: first the filter handle, or IntPtr.Zero for null,
            // then reverse as a JNI boolean.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
            __args [1] = new JniArgumentValue (reverse);
            return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
        }

        static Delegate? cb_indexOf_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetIndexOf_Ljava_lang_Object_Handler ()
        {
            if (cb_indexOf_Ljava_lang_Object_ == null)
                cb_indexOf_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_IndexOf_Ljava_lang_Object_);
            return cb_indexOf_Ljava_lang_Object_;
        }

        static int n_IndexOf_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var a = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_a, JniHandleOwnership.DoNotTransfer)!;
            // The implementation's int goes back to Java as is; a JNI int needs no conversion.
            return __this.IndexOf (a);
        }
#pragma warning restore 0169

        public unsafe int IndexOf (global::Java.Lang.Object a)
        {
            const string __id = "indexOf.(Ljava/lang/Object;)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((a == null) ? IntPtr.Zero : ((global::Java.Lang.Object) a).Handle);
            return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
        }

        static Delegate? cb_items;
#pragma warning disable 0169
        static Delegate GetItemsHandler ()
        {
            if (cb_items == null)
                cb_items = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Items);
            return cb_items;
        }

        /// <summary>
        /// Entry point for Java's items(). The list returned by the managed implementation must
        /// become a Java reference before it can be returned.
        /// </summary>
        static IntPtr n_Items (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // JavaList.ToLocalJniHandle produces a local reference to a Java list for the IList
            // returned by the implementation. That local reference is the value Java receives.
            return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.Items ());
        }
#pragma warning restore 0169

        public unsafe global::System.Collections.IList Items ()
        {
            const string __id = "items.()Ljava/util/ArrayList;";
            // The Java ArrayList comes back as a local reference that JavaList takes over
            // (TransferLocalRef). The returned IList therefore wraps the Java list rather than
            // owning a separate handle the caller must free.
            return (global::System.Collections.IList) global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        static Delegate? cb_nextOf_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetNextOf_Ljava_lang_Object_Handler ()
        {
            if (cb_nextOf_Ljava_lang_Object_ == null)
                cb_nextOf_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_NextOf_Ljava_lang_Object_);
            return cb_nextOf_Ljava_lang_Object_;
        }

        static IntPtr n_NextOf_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var a = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_a, JniHandleOwnership.DoNotTransfer)!;
            // The managed result is turned into a local JNI reference because Java expects an
            // object handle as the return value.
            return JNIEnv.ToLocalJniHandle (__this.NextOf (a));
        }
#pragma warning restore 0169

        public unsafe global::Java.Lang.Object NextOf (global::Java.Lang.Object a)
        {
            const string __id = "nextOf.(Ljava/lang/Object;)Ljava/lang/Object;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((a == null) ? IntPtr.Zero : ((global::Java.Lang.Object) a).Handle);
            // The returned local reference is given to GetObject with TransferLocalRef, so the
            // wrapper takes it over and this method has nothing to release.
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        static Delegate? cb_notifyHistoryChanged;
#pragma warning disable 0169
        static Delegate GetNotifyHistoryChangedHandler ()
        {
            if (cb_notifyHistoryChanged == null)
                cb_notifyHistoryChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_NotifyHistoryChanged);
            return cb_notifyHistoryChanged;
        }

        static void n_NotifyHistoryChanged (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.NotifyHistoryChanged ();
        }
#pragma warning restore 0169

        public unsafe void NotifyHistoryChanged ()
        {
            const string __id = "notifyHistoryChanged.()V";
            // notifyHistoryChanged has signature ()V, so no arguments and no result.
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        static Delegate? cb_prevOf_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetPrevOf_Ljava_lang_Object_Handler ()
        {
            if (cb_prevOf_Ljava_lang_Object_ == null)
                cb_prevOf_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_PrevOf_Ljava_lang_Object_);
            return cb_prevOf_Ljava_lang_Object_;
        }

        static IntPtr n_PrevOf_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var a = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_a, JniHandleOwnership.DoNotTransfer)!;
            // Same conversions as n_NextOf, applied to prevOf.
            return JNIEnv.ToLocalJniHandle (__this.PrevOf (a));
        }
#pragma warning restore 0169

        public unsafe global::Java.Lang.Object PrevOf (global::Java.Lang.Object a)
        {
            const string __id = "prevOf.(Ljava/lang/Object;)Ljava/lang/Object;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((a == null) ? IntPtr.Zero : ((global::Java.Lang.Object) a).Handle);
            // Same handle passing and ownership transfer as NextOf, against prevOf.
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        static Delegate? cb_push_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetPush_Ljava_lang_Object_Handler ()
        {
            if (cb_push_Ljava_lang_Object_ == null)
                cb_push_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Push_Ljava_lang_Object_);
            return cb_push_Ljava_lang_Object_;
        }

        static void n_Push_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newItem)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var newItem = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_newItem, JniHandleOwnership.DoNotTransfer)!;
            // newItem is a Java.Lang.Object because the element type A is erased. The
            // implementation receives the managed peer of the Java item.
            __this.Push (newItem);
        }
#pragma warning restore 0169

        public unsafe void Push (global::Java.Lang.Object newItem)
        {
            const string __id = "push.(Ljava/lang/Object;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null item is sent as IntPtr.Zero, so Java's push receives null.
            __args [0] = new JniArgumentValue ((newItem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newItem).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }

        static Delegate? cb_remove_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetRemove_Ljava_lang_Object_Handler ()
        {
            if (cb_remove_Ljava_lang_Object_ == null)
                cb_remove_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Remove_Ljava_lang_Object_);
            return cb_remove_Ljava_lang_Object_;
        }

        static void n_Remove_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer)!;
            __this.Remove (item);
        }
#pragma warning restore 0169

        public unsafe void Remove (global::Java.Lang.Object item)
        {
            const string __id = "remove.(Ljava/lang/Object;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }

        static Delegate? cb_removeAll_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_;
#pragma warning disable 0169
        static Delegate GetRemoveAll_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_Handler ()
        {
            if (cb_removeAll_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_ == null)
                cb_removeAll_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveAll_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_);
            return cb_removeAll_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_;
        }

        static void n_RemoveAll_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filter)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var filter = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryFilter> (native_filter, JniHandleOwnership.DoNotTransfer)!;
            // The filter is resolved the same way as in n_Find, then handed to the
            // implementation's RemoveAll.
            __this.RemoveAll (filter);
        }
#pragma warning restore 0169

        public unsafe void RemoveAll (global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryFilter filter)
        {
            const string __id = "removeAll.(Lgroup/pals/android/lib/ui/filechooser/utils/history/HistoryFilter;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
            // The filter handle is only passed for the duration of the call; this class keeps no
            // reference to it afterwards.
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }

        static Delegate? cb_removeListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_;
#pragma warning disable 0169
        static Delegate GetRemoveListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_Handler ()
        {
            if (cb_removeListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_ == null)
                cb_removeListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_);
            return cb_removeListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_;
        }

        static void n_RemoveListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var listener = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveListener (listener);
        }
#pragma warning restore 0169

        public unsafe void RemoveListener (global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryListener listener)
        {
            const string __id = "removeListener.(Lgroup/pals/android/lib/ui/filechooser/utils/history/HistoryListener;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            // Passes the listener handle the same way as AddListener, with null sent as
            // IntPtr.Zero.
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }

        static Delegate? cb_size;
#pragma warning disable 0169
        static Delegate GetSizeHandler ()
        {
            if (cb_size == null)
                cb_size = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Size);
            return cb_size;
        }

        static int n_Size (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Size ();
        }
#pragma warning restore 0169

        public unsafe int Size ()
        {
            const string __id = "size.()I";
            // size has signature ()I: no arguments, so null is passed for the argument array, and
            // the Java int is returned directly.
            return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
        }

        static Delegate? cb_truncateAfter_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetTruncateAfter_Ljava_lang_Object_Handler ()
        {
            if (cb_truncateAfter_Ljava_lang_Object_ == null)
                cb_truncateAfter_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_TruncateAfter_Ljava_lang_Object_);
            return cb_truncateAfter_Ljava_lang_Object_;
        }

        static int n_TruncateAfter_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer)!;
            return __this.TruncateAfter (item);
        }
#pragma warning restore 0169

        public unsafe int TruncateAfter (global::Java.Lang.Object item)
        {
            const string __id = "truncateAfter.(Ljava/lang/Object;)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
            // Returns the int from Java's truncateAfter unchanged.
            return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
        }

        public unsafe int DescribeContents ()
        {
            const string __id = "describeContents.()I";
            // Looked up in the Parcelable member table because describeContents is declared on
            // android.os.Parcelable, which IHistory extends.
            return _members_android_os_Parcelable.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
        }

        public unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
        {
            const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
            __args [1] = new JniArgumentValue ((int) flags);
            _members_android_os_Parcelable.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }
    }
}
