/*
 * Lets managed code open the Java library's item-picking dialog and learn which item was chosen.
 * ContextMenuUtils calls one static Java method through two overloads, which differ only in
 * whether the title is a resource id or a string, and it marshals the arguments into a JNI
 * argument block. Listeners cross the boundary in two ways. The invoker wraps a listener
 * implemented in Java so that managed calls reach it. The implementor is a Java-visible object
 * whose onClick raises a managed event carrying the clicked value in MenuItemClickEventArgs.
 */
using Android.Content;
using Android.Runtime;
using Java.Interop;
using System;

namespace Group.Pals.Android.Lib.UI.Filechooser.Utils.UI
{
    [Register("group/pals/android/lib/ui/filechooser/utils/ui/ContextMenuUtils", DoNotGenerateAcw = true)]
    public class ContextMenuUtils : Java.Lang.Object
    {
        /// <summary>
        /// Shared by all members of this class; it resolves the Java class and serves static calls
        /// by name-and-signature key.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("group/pals/android/lib/ui/filechooser/utils/ui/ContextMenuUtils", typeof(ContextMenuUtils));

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

        protected ContextMenuUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe ContextMenuUtils() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java object exists, so construction stops here.
            if (Handle != IntPtr.Zero)
                return;

            var instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("showContextMenu", "(Landroid/content/Context;II[Ljava/lang/Integer;Lgroup/pals/android/lib/ui/filechooser/utils/ui/ContextMenuUtils$OnMenuItemClickListener;)V", "")]
        public static unsafe void ShowContextMenu(Context context, int iconId, int titleId, Java.Lang.Integer[] itemIds, IOnMenuItemClickListener listener)
        {
            // Converts the managed Integer array to a Java Integer[]. For example, three boxed ids
            // give a three-element array at argument index 3.
            IntPtr nativeItemIds = JNIEnv.NewArray<Java.Lang.Integer>(itemIds);
            try
            {
                // The five slots follow the Java signature's order: context, icon id, title
                // resource id, items, listener. A null context or listener is passed as a null
                // reference.
                JniArgumentValue* args = stackalloc JniArgumentValue[5];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                args[1] = new JniArgumentValue(iconId);
                args[2] = new JniArgumentValue(titleId);
                args[3] = new JniArgumentValue(nativeItemIds);
                // The cast requires the listener to be a Java.Lang.Object, because its JNI handle
                // is what Java receives; any other implementation throws InvalidCastException
                // here.
                args[4] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
                _members.StaticMethods.InvokeVoidMethod("showContextMenu.(Landroid/content/Context;II[Ljava/lang/Integer;Lgroup/pals/android/lib/ui/filechooser/utils/ui/ContextMenuUtils$OnMenuItemClickListener;)V", args);
            }
            finally
            {
                // Copy-back and release of the item array happen only when itemIds is non-null.
                if (itemIds != null)
                {
                    JNIEnv.CopyArray<Java.Lang.Integer>(nativeItemIds, itemIds);
                    JNIEnv.DeleteLocalRef(nativeItemIds);
                }
                // Keeps all three wrappers reachable until the Java call has returned.
                GC.KeepAlive(context);
                GC.KeepAlive(itemIds);
                GC.KeepAlive(listener);
            }
        }

        [Register("showContextMenu", "(Landroid/content/Context;ILjava/lang/String;[Ljava/lang/Integer;Lgroup/pals/android/lib/ui/filechooser/utils/ui/ContextMenuUtils$OnMenuItemClickListener;)V", "")]
        public static unsafe void ShowContextMenu(Context context, int iconId, string title, Java.Lang.Integer[] itemIds, IOnMenuItemClickListener listener)
        {
            // Unlike the first overload, this one passes the title as a Java string, and its local
            // reference is always released in the finally block.
            IntPtr nativeTitle = JNIEnv.NewString(title);
            IntPtr nativeItemIds = JNIEnv.NewArray<Java.Lang.Integer>(itemIds);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[5];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                args[1] = new JniArgumentValue(iconId);
                args[2] = new JniArgumentValue(nativeTitle);
                args[3] = new JniArgumentValue(nativeItemIds);
                args[4] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
                _members.StaticMethods.InvokeVoidMethod("showContextMenu.(Landroid/content/Context;ILjava/lang/String;[Ljava/lang/Integer;Lgroup/pals/android/lib/ui/filechooser/utils/ui/ContextMenuUtils$OnMenuItemClickListener;)V", args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeTitle);
                if (itemIds != null)
                {
                    JNIEnv.CopyArray<Java.Lang.Integer>(nativeItemIds, itemIds);
                    JNIEnv.DeleteLocalRef(nativeItemIds);
                }
                GC.KeepAlive(context);
                GC.KeepAlive(itemIds);
                GC.KeepAlive(listener);
            }
        }

        public static void ShowContextMenu(Context context, int iconId, int titleId, Java.Lang.Integer[] itemIds, EventHandler<MenuItemClickEventArgs> menuItemClick)
        {
            ShowContextMenu(context, iconId, titleId, itemIds, new IOnMenuItemClickListenerImplementor(context) { Handler = menuItemClick });
        }

        public static void ShowContextMenu(Context context, int iconId, string title, Java.Lang.Integer[] itemIds, EventHandler<MenuItemClickEventArgs> menuItemClick)
        {
            ShowContextMenu(context, iconId, title, itemIds, new IOnMenuItemClickListenerImplementor(context) { Handler = menuItemClick });
        }

        /// <summary>
        /// The third Register argument names the invoker that wraps Java objects of this type when
        /// they reach managed code.
        /// </summary>
        [Register("group/pals/android/lib/ui/filechooser/utils/ui/ContextMenuUtils$OnMenuItemClickListener", "", "Group.Pals.Android.Lib.UI.Filechooser.Utils.UI.ContextMenuUtils/IOnMenuItemClickListenerInvoker")]
        public interface IOnMenuItemClickListener : IJavaObject, IDisposable, IJavaPeerable
        {
            /// <summary>
            /// The connector points at GetOnClick_IHandler, which supplies the native callback that
            /// lets Java call a managed implementation of onClick.
            /// </summary>
            [Register("onClick", "(I)V", "GetOnClick_IHandler:Group.Pals.Android.Lib.UI.Filechooser.Utils.UI.ContextMenuUtils/IOnMenuItemClickListenerInvoker, AndroidFileChooserBinding")]
            void OnClick(int p0);
        }

        [Register("group/pals/android/lib/ui/filechooser/utils/ui/ContextMenuUtils$OnMenuItemClickListener", DoNotGenerateAcw = true)]
        internal class IOnMenuItemClickListenerInvoker : Java.Lang.Object, IOnMenuItemClickListener
        {
            static readonly JniPeerMembers _members = new XAPeerMembers("group/pals/android/lib/ui/filechooser/utils/ui/ContextMenuUtils$OnMenuItemClickListener", typeof(IOnMenuItemClickListenerInvoker));

            /// <summary>
            /// Native callback delegate, created on first request and then shared by every
            /// instance.
            /// </summary>
            static Delegate cb_onClick_I;

            /// <summary>
            /// Global reference to the wrapped object's own runtime class, which may be a subclass.
            /// ThresholdClass and the method lookup use it, and Dispose releases it.
            /// </summary>
            IntPtr class_ref;
            /// <summary>
            /// Method id for onClick, looked up on the first call and reused after that.
            /// </summary>
            IntPtr id_onClick_I;

            static IntPtr java_class_ref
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
                get { return class_ref; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Validate runs before the base constructor, so a handle of the wrong Java type is
            /// rejected before the wrapper holds it. The local class reference is then promoted to
            /// a global one and freed.
            /// </summary>
            public IOnMenuItemClickListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                IntPtr localClass = JNIEnv.GetObjectClass(Handle);
                class_ref = JNIEnv.NewGlobalRef(localClass);
                JNIEnv.DeleteLocalRef(localClass);
            }

            public static IOnMenuItemClickListener GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return GetObject<IOnMenuItemClickListener>(handle, transfer);
            }

            static IntPtr Validate(IntPtr handle)
            {
                // Rejects any handle whose Java object does not implement the listener interface,
                // naming that object's actual class in the message.
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'group.pals.android.lib.ui.filechooser.utils.ui.ContextMenuUtils.OnMenuItemClickListener'.");
                return handle;
            }

            protected override void Dispose(bool disposing)
            {
                // Zeroing the field after deletion means a second Dispose does not delete the same
                // global reference twice.
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            static Delegate GetOnClick_IHandler()
            {
                // Builds the wrapped delegate only once, on first request, and returns the cached
                // one afterwards.
                if (cb_onClick_I == null)
                    cb_onClick_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_OnClick_I));
                return cb_onClick_I;
            }

            static void n_OnClick_I(IntPtr jnienv, IntPtr native__this, int p0)
            {
                // Finds the managed object behind the Java this pointer without taking ownership
                // of the reference, then dispatches to its OnClick.
                var listener = GetObject<IOnMenuItemClickListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                listener.OnClick(p0);
            }

            public unsafe void OnClick(int p0)
            {
                if (id_onClick_I == IntPtr.Zero)
                    id_onClick_I = JNIEnv.GetMethodID(class_ref, "onClick", "(I)V");

                // One argument, the clicked value, is passed to the Java onClick of the wrapped
                // object.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(p0);
                JNIEnv.CallVoidMethod(Handle, id_onClick_I, args);
            }
        }

        /// <summary>
        /// Carries the int that the Java side passed to onClick, exposed unchanged as P0.
        /// </summary>
        public class MenuItemClickEventArgs : EventArgs
        {
            int p0;

            public MenuItemClickEventArgs(int p0)
            {
                this.p0 = p0;
            }

            public int P0
            {
                get { return p0; }
            }
        }

        [Register("mono/group/pals/android/lib/ui/filechooser/utils/ui/ContextMenuUtils_OnMenuItemClickListenerImplementor")]
        internal sealed class IOnMenuItemClickListenerImplementor : Java.Lang.Object, IOnMenuItemClickListener
        {
            /// <summary>
            /// Object reported as the sender of every raised event.
            /// </summary>
            object sender;

            /// <summary>
            /// Public multicast field; several handlers can be combined on it, and all of them run
            /// per click.
            /// </summary>
            public EventHandler<MenuItemClickEventArgs> Handler;

            public unsafe IOnMenuItemClickListenerImplementor(object sender) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                // Creates the Java instance of the class registered above through its no-argument
                // constructor, then takes ownership of the returned local reference.
                var instance = JniPeerMembers.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                JniPeerMembers.InstanceMethods.FinishCreateInstance("()V", this, null);
                this.sender = sender;
            }

            public void OnClick(int p0)
            {
                // Copying to a local means a handler removed between the check and the call cannot
                // cause a null invocation. With no handler, the click is ignored.
                var handler = Handler;
                if (handler != null)
                    handler(sender, new MenuItemClickEventArgs(p0));
            }

            internal static bool __IsEmpty(IOnMenuItemClickListenerImplementor value)
            {
                // True once every handler has been removed. The value must be non-null, since it
                // is dereferenced.
                return value.Handler == null;
            }
        }
    }
}
