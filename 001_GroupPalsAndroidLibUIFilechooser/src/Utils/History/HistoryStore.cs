/*
 * Exposes a Java history container to C# by forwarding each member through JNI to the Java object
 * behind this wrapper. Each public method packs its arguments into JniArgumentValue slots and
 * calls the Java method through the shared _members table, keyed by a "name.signature" string.
 * Calls from Java travel the other way through the paired static n_ methods, which come into play
 * when a C# subclass overrides a member; each is registered through the delegate that its
 * Get...Handler method builds and caches. The Java type parameter A is erased here to
 * Java.Lang.Object, and the HistoryChanged event layers C# handlers over AddListener and
 * RemoveListener.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Group.Pals.Android.Lib.UI.Filechooser.Utils.History
{
    /// <summary>
    /// Maps Java instances of the named Java class to this C# type. DoNotGenerateAcw=true takes the
    /// Java class as it already exists instead of producing a Java-side callable wrapper for this
    /// C# type, so the JNI class name string must match the Java class exactly.
    /// </summary>
    [global::Android.Runtime.Register ("group/pals/android/lib/ui/filechooser/utils/history/HistoryStore", DoNotGenerateAcw=true)]
    [global::Java.Interop.JavaTypeParameters (new string [] {
        "A extends android.os.Parcelable",})]
    public class HistoryStore : global::Java.Lang.Object, IHistory, global::Android.OS.IParcelable
    {
        // Mirrors the Java constant registered under the same name. Being a C# const, it is copied
        // into calling code at build time and read without any JNI call, so it does not follow the
        // Java value if the two ever differ.
        [global::Android.Runtime.Register ("DEFAULT_CAPACITY")]
        public const int DefaultCapacity = (int) 99;

        // Reads the Java class's static CREATOR field on every access. Nothing is cached, so each
        // get performs a field read and finds or builds a wrapper for the returned object.
        [global::Android.Runtime.Register ("CREATOR")]
        public static unsafe global::Android.OS.IParcelableCreator? Creator {
            get {
                // Field key in name.signature form: the field is CREATOR and its JNI type is the
                // nested Parcelable.Creator interface, which JNI writes with a dollar sign between
                // the outer and inner names.
                const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                // TransferLocalRef hands the local reference from the field read to the wrapper,
                // which then deletes it. With DoNotTransfer instead, each access would leave one
                // local reference behind.
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // The new modifier hides the base member, so code in this assembly gets the JNI class
        // handle of this Java class rather than that of java.lang.Object.
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // Used by the runtime to wrap a Java object that already exists, such as one returned by
        // NextOf. transfer states whether this wrapper takes over the passed reference and later
        // deletes it.
        protected HistoryStore (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe HistoryStore () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle can already be set when Java constructed the object and the runtime
            // activated this C# peer for it. Returning here keeps a second Java object from being
            // made for the same peer.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";

            // Creation takes three steps. StartCreateInstance makes the Java object, using
            // GetType() so a C# subclass gets its own Java peer class. SetHandle takes ownership
            // of the new local reference. FinishCreateInstance completes construction. The handle
            // has to be set before the finish step, because that step acts on this instance.
            var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        [global::Android.Runtime.Register (".ctor", "(I)V", "")]
        public unsafe HistoryStore (int capcacity) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The one-slot argument buffer lives on the stack for this call only. That is enough,
            // because the int is copied by value into the JNI call.
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (capcacity);

            // (I)V is a constructor taking one int and returning void. It must match a Java
            // constructor exactly, or the lookup fails when this constructor runs.
            const string __id = "(I)V";

            var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
        }

        // Caches the delegate that JNI uses when a C# subclass overrides Capacity. It stays null
        // until the runtime first asks for it, and because it is static, one delegate serves every
        // instance.
        static System.Delegate? cb_getCapacity;
#pragma warning disable 0169
        // Named in the Register attribute on Capacity, so the runtime finds this method by that
        // exact name; renaming it stops C# overrides from being reached from Java. The null check
        // takes no lock, so two threads may each build a delegate, and the field keeps whichever
        // is written last.
        static System.Delegate GetGetCapacityHandler ()
        {
            if (cb_getCapacity == null)
                cb_getCapacity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCapacity);
            return cb_getCapacity;
        }

        // Called from Java when getCapacity is dispatched to a C# override. It looks up the C#
        // peer of the calling Java object and reads its virtual Capacity. DoNotTransfer is used
        // because the reference belongs to the JNI caller, and the null-forgiving operator assumes
        // that a registered object always has a peer.
        static int n_GetCapacity (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.HistoryStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Capacity;
        }
#pragma warning restore 0169

        public virtual unsafe int Capacity {
            // Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.utils.history']/class[@name='HistoryStore']/method[@name='getCapacity' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getCapacity", "()I", "GetGetCapacityHandler")]
            get {
                const string __id = "getCapacity.()I";
                // InvokeVirtualInt32Method chooses virtual or non-virtual dispatch from the
                // threshold type, so a subclass override that calls base.Capacity reaches the Java
                // implementation.
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

        // Follows the same lazy pattern as cb_getCapacity. Each overridable member has one static
        // cb_ field that is written once and then reused.
        static System.Delegate? cb_isEmpty;
#pragma warning disable 0169
        static System.Delegate GetIsEmptyHandler ()
        {
            if (cb_isEmpty == null)
                cb_isEmpty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEmpty);
            return cb_isEmpty;
        }

        // The managed bool goes back to Java as a JNI boolean, the Z in the signature, for Java
        // callers of isEmpty on an overriding subclass.
        static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.HistoryStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsEmpty;
        }
#pragma warning restore 0169

        public virtual unsafe bool IsEmpty {
            // Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.utils.history']/class[@name='HistoryStore']/method[@name='isEmpty' and count(parameter)=0]"
            [global::Android.Runtime.Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
            get {
                const string __id = "isEmpty.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        static System.Delegate? cb_addListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_;
#pragma warning disable 0169
        // The handler's long name encodes the Java parameter type to keep overloads distinct. It
        // must equal the string in the Register attribute on AddListener.
        static System.Delegate GetAddListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_Handler ()
        {
            if (cb_addListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_ == null)
                cb_addListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_);
            return cb_addListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_;
        }

        // Resolves the peers of both the store and the listener from their JNI references. The
        // listener is looked up as IHistoryListener, so a C# override receives an interface object
        // even when Java implemented the listener.
        static void n_AddListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.HistoryStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var listener = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
            __this.AddListener (listener);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.utils.history']/class[@name='HistoryStore']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='group.pals.android.lib.ui.filechooser.utils.history.HistoryListener']]"
        [global::Android.Runtime.Register ("addListener", "(Lgroup/pals/android/lib/ui/filechooser/utils/history/HistoryListener;)V", "GetAddListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_Handler")]
        public virtual unsafe void AddListener (global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryListener? listener)
        {
            const string __id = "addListener.(Lgroup/pals/android/lib/ui/filechooser/utils/history/HistoryListener;)V";
            var __args = stackalloc JniArgumentValue [1];
            // The listener's existing handle is passed without taking a new reference, and null
            // becomes a JNI null. Any non-null listener must derive from Java.Lang.Object, because
            // the cast throws otherwise.
            __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the listener wrapper reachable until the Java call returns, so it cannot
                // be finalized mid-call and release the handle that Java is reading.
                global::System.GC.KeepAlive (listener);
            }
        }

        static System.Delegate? cb_clear;
#pragma warning disable 0169
        static System.Delegate GetClearHandler ()
        {
            if (cb_clear == null)
                cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
            return cb_clear;
        }

        static void n_Clear (IntPtr jnienv, IntPtr native__this)
        {
            // Runs a C# override of clear when Java calls it on a subclass instance.
            global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.HistoryStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Clear ();
        }
#pragma warning restore 0169

        static System.Delegate? cb_describeContents;
#pragma warning disable 0169
        static System.Delegate GetDescribeContentsHandler ()
        {
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
            return cb_describeContents;
        }

        // Reached from Java only for a subclass that overrides DescribeContents; the int result
        // goes back unchanged.
        static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.HistoryStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DescribeContents ();
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("clear", "()V", "GetClearHandler")]
        public virtual unsafe void Clear ()
        {
            const string __id = "clear.()V";

            // The call has no arguments and no references to manage, so the finally block has
            // nothing to release.
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        // Part of the IParcelable contract. The value is computed by the Java method and returned
        // unchanged.
        [global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual unsafe int DescribeContents ()
        {
            const string __id = "describeContents.()I";

            try {
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            } finally {
            }
        }

        static System.Delegate? cb_find_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_Z;
#pragma warning disable 0169
        static System.Delegate GetFind_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_ZHandler ()
        {
            if (cb_find_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_Z == null)
                cb_find_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_Z) n_Find_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_Z);
            return cb_find_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_Z;
        }

        // The JNI boolean ascending passes through unchanged. The filter is wrapped as
        // IHistoryFilter, so a C# override of Find receives an interface object it can call.
        static bool n_Find_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_filter, bool ascending)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.HistoryStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var filter = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryFilter> (native_filter, JniHandleOwnership.DoNotTransfer)!;
            return __this.Find (filter, ascending);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.utils.history']/class[@name='HistoryStore']/method[@name='find' and count(parameter)=2 and parameter[1][@type='group.pals.android.lib.ui.filechooser.utils.history.HistoryFilter'] and parameter[2][@type='boolean']]"
        [global::Android.Runtime.Register ("find", "(Lgroup/pals/android/lib/ui/filechooser/utils/history/HistoryFilter;Z)Z", "GetFind_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_ZHandler")]
        public virtual unsafe bool Find (global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryFilter? filter, bool ascending)
        {
            const string __id = "find.(Lgroup/pals/android/lib/ui/filechooser/utils/history/HistoryFilter;Z)Z";
            var __args = stackalloc JniArgumentValue [2];
            // As in AddListener, the filter's own handle is reused without a new reference, and
            // null reaches Java as a null reference.
            __args [0] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
            // ascending fills slot 1, matching the Z that follows the filter in the signature; the
            // slot order must follow the signature order.
            __args [1] = new JniArgumentValue (ascending);
            try {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (filter);
            }
        }

        static System.Delegate? cb_indexOf_Landroid_os_Parcelable_;
#pragma warning disable 0169
        static System.Delegate GetIndexOf_Landroid_os_Parcelable_Handler ()
        {
            if (cb_indexOf_Landroid_os_Parcelable_ == null)
                cb_indexOf_Landroid_os_Parcelable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_IndexOf_Landroid_os_Parcelable_);
            return cb_indexOf_Landroid_os_Parcelable_;
        }

        static int n_IndexOf_Landroid_os_Parcelable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.HistoryStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The item arrives as a plain Java.Lang.Object because A is erased, so a C# override
            // of IndexOf has to check or convert it to the Parcelable type it expects.
            var a = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_a, JniHandleOwnership.DoNotTransfer)!;
            return __this.IndexOf (a);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.utils.history']/class[@name='HistoryStore']/method[@name='indexOf' and count(parameter)=1 and parameter[1][@type='A']]"
        [global::Android.Runtime.Register ("indexOf", "(Landroid/os/Parcelable;)I", "GetIndexOf_Landroid_os_Parcelable_Handler")]
        public virtual unsafe int IndexOf (global::Java.Lang.Object? a)
        {
            // The signature names android.os.Parcelable, the bound of A, because Java erases the
            // type parameter to it. The C# parameter is Java.Lang.Object, so this wrapper does not
            // check that a is Parcelable.
            const string __id = "indexOf.(Landroid/os/Parcelable;)I";
            // ToLocalJniHandle makes a new local reference for a, or IntPtr.Zero for null. Unlike
            // the listener and filter handles, this reference is owned here and must be freed,
            // which the finally block does.
            IntPtr native_a = JNIEnv.ToLocalJniHandle (a);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_a);
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            } finally {
                // Freeing in finally deletes the local reference even when the Java method throws,
                // so repeated calls do not fill the thread's local reference table.
                JNIEnv.DeleteLocalRef (native_a);
                global::System.GC.KeepAlive (a);
            }
        }

        static System.Delegate? cb_items;
#pragma warning disable 0169
        static System.Delegate GetItemsHandler ()
        {
            if (cb_items == null)
                cb_items = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Items);
            return cb_items;
        }

        static IntPtr n_Items (IntPtr jnienv, IntPtr native__this)
        {
            // JavaList.ToLocalJniHandle turns the IList returned by a C# override into a Java list
            // reference for the Java caller. A list already backed by Java keeps its object, while
            // any other IList is copied into a new Java list.
            return global::Android.Runtime.JavaList.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.HistoryStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Items ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.utils.history']/class[@name='HistoryStore']/method[@name='items' and count(parameter)=0]"
        [global::Android.Runtime.Register ("items", "()Ljava/util/ArrayList;", "GetItemsHandler")]
        public virtual unsafe global::System.Collections.IList Items ()
        {
            // ()Ljava/util/ArrayList; means the result is a java.util.ArrayList reference.
            const string __id = "items.()Ljava/util/ArrayList;";

            try {
                // FromJniHandle wraps that reference as a JavaList, and TransferLocalRef gives the
                // wrapper ownership of it. Reads and writes through the returned IList act on that
                // Java ArrayList, and the null-forgiving operator assumes that Java does not
                // return null.
                return (global::System.Collections.IList) global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
            }
        }

        static System.Delegate? cb_nextOf_Landroid_os_Parcelable_;
#pragma warning disable 0169
        static System.Delegate GetNextOf_Landroid_os_Parcelable_Handler ()
        {
            if (cb_nextOf_Landroid_os_Parcelable_ == null)
                cb_nextOf_Landroid_os_Parcelable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_NextOf_Landroid_os_Parcelable_);
            return cb_nextOf_Landroid_os_Parcelable_;
        }

        static IntPtr n_NextOf_Landroid_os_Parcelable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.HistoryStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var a = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_a, JniHandleOwnership.DoNotTransfer)!;
            // The C# result, possibly null, becomes a new local reference returned to Java. Java
            // frees it when the native call returns.
            return JNIEnv.ToLocalJniHandle (__this.NextOf (a));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.utils.history']/class[@name='HistoryStore']/method[@name='nextOf' and count(parameter)=1 and parameter[1][@type='A']]"
        [global::Android.Runtime.Register ("nextOf", "(Landroid/os/Parcelable;)Landroid/os/Parcelable;", "GetNextOf_Landroid_os_Parcelable_Handler")]
        public virtual unsafe global::Java.Lang.Object? NextOf (global::Java.Lang.Object? a)
        {
            const string __id = "nextOf.(Landroid/os/Parcelable;)Landroid/os/Parcelable;";
            // Same reference handling as IndexOf: a local reference for a is made here and deleted
            // in the finally block.
            IntPtr native_a = JNIEnv.ToLocalJniHandle (a);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_a);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // TransferLocalRef gives the result reference to the returned wrapper, so no
                // separate delete is needed for it. A Java null comes back as a C# null, and the
                // result is typed Java.Lang.Object because A is erased.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_a);
                global::System.GC.KeepAlive (a);
            }
        }

        static System.Delegate? cb_notifyHistoryChanged;
#pragma warning disable 0169
        static System.Delegate GetNotifyHistoryChangedHandler ()
        {
            if (cb_notifyHistoryChanged == null)
                cb_notifyHistoryChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_NotifyHistoryChanged);
            return cb_notifyHistoryChanged;
        }

        static void n_NotifyHistoryChanged (IntPtr jnienv, IntPtr native__this)
        {
            // Runs a C# override of notifyHistoryChanged when Java calls it on a subclass
            // instance.
            global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.HistoryStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.NotifyHistoryChanged ();
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("notifyHistoryChanged", "()V", "GetNotifyHistoryChangedHandler")]
        public virtual unsafe void NotifyHistoryChanged ()
        {
            const string __id = "notifyHistoryChanged.()V";

            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        static System.Delegate? cb_prevOf_Landroid_os_Parcelable_;
#pragma warning disable 0169
        static System.Delegate GetPrevOf_Landroid_os_Parcelable_Handler ()
        {
            if (cb_prevOf_Landroid_os_Parcelable_ == null)
                cb_prevOf_Landroid_os_Parcelable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_PrevOf_Landroid_os_Parcelable_);
            return cb_prevOf_Landroid_os_Parcelable_;
        }

        static IntPtr n_PrevOf_Landroid_os_Parcelable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.HistoryStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var a = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_a, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.PrevOf (a));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.utils.history']/class[@name='HistoryStore']/method[@name='prevOf' and count(parameter)=1 and parameter[1][@type='A']]"
        [global::Android.Runtime.Register ("prevOf", "(Landroid/os/Parcelable;)Landroid/os/Parcelable;", "GetPrevOf_Landroid_os_Parcelable_Handler")]
        public virtual unsafe global::Java.Lang.Object? PrevOf (global::Java.Lang.Object? a)
        {
            const string __id = "prevOf.(Landroid/os/Parcelable;)Landroid/os/Parcelable;";
            // Mirrors NextOf: the argument's local reference is made and freed here, and the
            // reference to the result is owned by the wrapper that is returned.
            IntPtr native_a = JNIEnv.ToLocalJniHandle (a);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_a);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_a);
                global::System.GC.KeepAlive (a);
            }
        }

        static System.Delegate? cb_push_Landroid_os_Parcelable_;
#pragma warning disable 0169
        static System.Delegate GetPush_Landroid_os_Parcelable_Handler ()
        {
            if (cb_push_Landroid_os_Parcelable_ == null)
                cb_push_Landroid_os_Parcelable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Push_Landroid_os_Parcelable_);
            return cb_push_Landroid_os_Parcelable_;
        }

        static void n_Push_Landroid_os_Parcelable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newItem)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.HistoryStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var newItem = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_newItem, JniHandleOwnership.DoNotTransfer)!;
            __this.Push (newItem);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.utils.history']/class[@name='HistoryStore']/method[@name='push' and count(parameter)=1 and parameter[1][@type='A']]"
        [global::Android.Runtime.Register ("push", "(Landroid/os/Parcelable;)V", "GetPush_Landroid_os_Parcelable_Handler")]
        public virtual unsafe void Push (global::Java.Lang.Object? newItem)
        {
            const string __id = "push.(Landroid/os/Parcelable;)V";
            // newItem may be null, which reaches Java as a null reference. Handling of duplicates,
            // or of a store that already holds Capacity items, is left to the Java push.
            IntPtr native_newItem = JNIEnv.ToLocalJniHandle (newItem);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_newItem);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_newItem);
                global::System.GC.KeepAlive (newItem);
            }
        }

        static System.Delegate? cb_readFromParcel_Landroid_os_Parcel_;
#pragma warning disable 0169
        static System.Delegate GetReadFromParcel_Landroid_os_Parcel_Handler ()
        {
            if (cb_readFromParcel_Landroid_os_Parcel_ == null)
                cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadFromParcel_Landroid_os_Parcel_);
            return cb_readFromParcel_Landroid_os_Parcel_;
        }

        static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native__in)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.HistoryStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The verbatim prefix in @in is needed because in is a C# keyword.
            var @in = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native__in, JniHandleOwnership.DoNotTransfer)!;
            __this.ReadFromParcel (@in);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.utils.history']/class[@name='HistoryStore']/method[@name='readFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
        [global::Android.Runtime.Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
        public virtual unsafe void ReadFromParcel (global::Android.OS.Parcel? @in)
        {
            const string __id = "readFromParcel.(Landroid/os/Parcel;)V";
            var __args = stackalloc JniArgumentValue [1];
            // Passes the Parcel's own handle without a new reference. KeepAlive in the finally
            // block holds the Parcel wrapper until Java returns.
            __args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (@in);
            }
        }

        static System.Delegate? cb_remove_Landroid_os_Parcelable_;
#pragma warning disable 0169
        static System.Delegate GetRemove_Landroid_os_Parcelable_Handler ()
        {
            if (cb_remove_Landroid_os_Parcelable_ == null)
                cb_remove_Landroid_os_Parcelable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Remove_Landroid_os_Parcelable_);
            return cb_remove_Landroid_os_Parcelable_;
        }

        static void n_Remove_Landroid_os_Parcelable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.HistoryStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer)!;
            __this.Remove (item);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.utils.history']/class[@name='HistoryStore']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='A']]"
        [global::Android.Runtime.Register ("remove", "(Landroid/os/Parcelable;)V", "GetRemove_Landroid_os_Parcelable_Handler")]
        public virtual unsafe void Remove (global::Java.Lang.Object? item)
        {
            const string __id = "remove.(Landroid/os/Parcelable;)V";
            // Same owned local reference pattern as Push; item may be null.
            IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_item);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_item);
                global::System.GC.KeepAlive (item);
            }
        }

        static System.Delegate? cb_removeAll_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_;
#pragma warning disable 0169
        static System.Delegate GetRemoveAll_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_Handler ()
        {
            if (cb_removeAll_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_ == null)
                cb_removeAll_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveAll_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_);
            return cb_removeAll_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_;
        }

        static void n_RemoveAll_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filter)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.HistoryStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var filter = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryFilter> (native_filter, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveAll (filter);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.utils.history']/class[@name='HistoryStore']/method[@name='removeAll' and count(parameter)=1 and parameter[1][@type='group.pals.android.lib.ui.filechooser.utils.history.HistoryFilter']]"
        [global::Android.Runtime.Register ("removeAll", "(Lgroup/pals/android/lib/ui/filechooser/utils/history/HistoryFilter;)V", "GetRemoveAll_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_Handler")]
        public virtual unsafe void RemoveAll (global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryFilter? filter)
        {
            const string __id = "removeAll.(Lgroup/pals/android/lib/ui/filechooser/utils/history/HistoryFilter;)V";
            var __args = stackalloc JniArgumentValue [1];
            // The filter handle is borrowed, not duplicated, so it needs no delete, only
            // KeepAlive.
            __args [0] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (filter);
            }
        }

        static System.Delegate? cb_removeListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_;
#pragma warning disable 0169
        static System.Delegate GetRemoveListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_Handler ()
        {
            if (cb_removeListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_ == null)
                cb_removeListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_);
            return cb_removeListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_;
        }

        static void n_RemoveListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.HistoryStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var listener = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveListener (listener);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.utils.history']/class[@name='HistoryStore']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='group.pals.android.lib.ui.filechooser.utils.history.HistoryListener']]"
        [global::Android.Runtime.Register ("removeListener", "(Lgroup/pals/android/lib/ui/filechooser/utils/history/HistoryListener;)V", "GetRemoveListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_Handler")]
        public virtual unsafe void RemoveListener (global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryListener? listener)
        {
            const string __id = "removeListener.(Lgroup/pals/android/lib/ui/filechooser/utils/history/HistoryListener;)V";
            var __args = stackalloc JniArgumentValue [1];
            // Acts only on the listener passed in. The implementor behind HistoryChanged is
            // unregistered through the event's remove accessor, not here.
            __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (listener);
            }
        }

        static System.Delegate? cb_size;
#pragma warning disable 0169
        static System.Delegate GetSizeHandler ()
        {
            if (cb_size == null)
                cb_size = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Size);
            return cb_size;
        }

        static int n_Size (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.HistoryStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Size ();
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("size", "()I", "GetSizeHandler")]
        public virtual unsafe int Size ()
        {
            const string __id = "size.()I";

            try {
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            } finally {
            }
        }

        static System.Delegate? cb_truncateAfter_Landroid_os_Parcelable_;
#pragma warning disable 0169
        static System.Delegate GetTruncateAfter_Landroid_os_Parcelable_Handler ()
        {
            if (cb_truncateAfter_Landroid_os_Parcelable_ == null)
                cb_truncateAfter_Landroid_os_Parcelable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_TruncateAfter_Landroid_os_Parcelable_);
            return cb_truncateAfter_Landroid_os_Parcelable_;
        }

        static int n_TruncateAfter_Landroid_os_Parcelable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.HistoryStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer)!;
            // The Java int result of truncateAfter is passed back unchanged; this wrapper gives it
            // no meaning of its own.
            return __this.TruncateAfter (item);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.utils.history']/class[@name='HistoryStore']/method[@name='truncateAfter' and count(parameter)=1 and parameter[1][@type='A']]"
        [global::Android.Runtime.Register ("truncateAfter", "(Landroid/os/Parcelable;)I", "GetTruncateAfter_Landroid_os_Parcelable_Handler")]
        public virtual unsafe int TruncateAfter (global::Java.Lang.Object? item)
        {
            const string __id = "truncateAfter.(Landroid/os/Parcelable;)I";
            IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_item);
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_item);
                global::System.GC.KeepAlive (item);
            }
        }

        static System.Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
        static System.Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.HistoryStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer)!;
            // The JNI int is cast to ParcelableWriteFlags without a check, so whatever bits Java
            // passes reach the override as they are.
            var flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
            __this.WriteToParcel (dest, flags);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.utils.history']/class[@name='HistoryStore']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
        {
            const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
            var __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
            __args [1] = new JniArgumentValue ((int) flags);
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (dest);
            }
        }

        // Weak link to the single IHistoryListenerImplementor shared by all HistoryChanged
        // handlers. Because it is weak, this field alone does not keep the implementor alive; once
        // it is gone, the next add builds a new one and registers it.
        WeakReference? weak_implementor_AddListener;

        public event EventHandler<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.HistoryEventArgs> HistoryChanged {
            // Each add hooks a C# handler onto the implementor. Only the first add, or one made
            // after the implementor was lost, registers it through AddListener, so any number of
            // handlers uses one Java listener.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryListener, global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryListenerImplementor>(
                        ref weak_implementor_AddListener,
                        __CreateIHistoryListenerImplementor,
                        AddListener,
                        __h => __h.Handler += value);
            }
            // Remove unhooks the handler and, once __IsEmpty reports that no handlers are left,
            // unregisters the implementor through RemoveListener.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryListener, global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryListenerImplementor>(
                        ref weak_implementor_AddListener,
                        global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryListenerImplementor.__IsEmpty,
                        RemoveListener,
                        __h => __h.Handler -= value);
            }
        }

        // Factory passed to EventHelper; each new implementor receives this store in its
        // constructor.
        global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryListenerImplementor __CreateIHistoryListenerImplementor ()
        {
            return new global::Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryListenerImplementor (this);
        }

        // Static lookup table for every JNI call in this class, built once at type initialization
        // from the Java class name and this C# type. The key strings above are resolved against
        // that class when first used, so a misspelled name or signature fails only when its member
        // is first called.
        static readonly JniPeerMembers _members = new XAPeerMembers ("group/pals/android/lib/ui/filechooser/utils/history/HistoryStore", typeof (HistoryStore));
    }
}
