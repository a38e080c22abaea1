/*
 * Wraps Java keyboard-bridge classes so .NET code can create them, read and write their fields,
 * and call their methods through JNI. Every member goes through one static JniPeerMembers instance
 * per class, which resolves the Java class and looks up each field or method by a "name.signature"
 * key. Callbacks run the other way: Java calls an n_ method, which finds the managed peers and
 * dispatches to the virtual .NET method, so a managed subclass can override it. Loc holds a label
 * and a Locale, and a list of Loc comes back from LocaleHelper.GetUniqueLocales. StringForTyping
 * carries three string fields, and AutoFillService adds static status queries plus NotifyNewData
 * to an Android accessibility service.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Keepass2android.Kbbridge
{
    /// <java-name>keepass2android/kbbridge/Loc</java-name>
    [global::Android.Runtime.RegisterAttribute ("keepass2android/kbbridge/Loc", DoNotGenerateAcw=true)]
    public class Loc : global::Java.Lang.Object, global::Java.Lang.IComparable {
        // Metadata.xml XPath field reference: path="/api/package[@name='keepass2android.kbbridge']/class[@name='Loc']/attribute[@name='label']"
        /// <java-name>label</java-name>
        [global::Android.Runtime.Register ("label")]
        public string Label {
            // Every read goes to the Java label field again, with no caching. GetObjectValue
            // returns a local reference, and GetString with TransferLocalRef turns it into a .NET
            // string and frees that reference. A Java null field comes back as null.
            get {
                return Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("label.Ljava/lang/String;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            // NewString makes a local reference to a new Java string, and SetValue stores it in
            // the field, which keeps its own reference. The finally deletes the local reference
            // even if SetValue throws, so repeated sets don't fill the JNI local reference table.
            set {
                IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue ("label.Ljava/lang/String;", this, new Java.Interop.JniObjectReference (native_value));
                } finally {
                    Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='keepass2android.kbbridge']/class[@name='Loc']/attribute[@name='locale']"
        /// <java-name>locale</java-name>
        [global::Android.Runtime.Register ("locale")]
        public global::Java.Util.Locale? Locale {
            // GetObject returns the existing managed peer for this Java Locale or creates a
            // wrapper. TransferLocalRef hands the field's local reference to that wrapper, so
            // nothing has to delete it here.
            get {
                return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (_members.InstanceFields.GetObjectValue ("locale.Ljava/util/Locale;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                // ToLocalJniHandle gives a new local reference to the peer's Java object, or zero
                // for null, which stores Java null in the field. The finally releases only this
                // extra reference, not the Locale.
                IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("locale.Ljava/util/Locale;", this, new Java.Interop.JniObjectReference (native_value));
                } finally {
                    Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The JNI class handle of keepass2android/kbbridge/Loc, taken from the shared static
        /// _members, so every instance uses the same handle.
        /// </summary>
        internal static new IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns the static _members, so the base class and the runtime use the same cached class
        /// and member IDs as this wrapper.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and managed type bound here. The
        /// runtime compares an instance's runtime type with them to choose between virtual and
        /// non-virtual Java calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this to wrap a Java Loc that already exists, such as an element read
        /// from GetUniqueLocales or the receiver in n_CompareTo. transfer says whether the wrapper
        /// takes ownership of javaReference.
        /// </summary>
        protected Loc (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='keepass2android.kbbridge']/class[@name='Loc']/constructor[@name='Loc' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Locale']]"
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/util/Locale;)V", "")]
        public unsafe Loc (string? label, global::Java.Util.Locale? locale) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object was already bound to this instance before this
            // body ran. Creating a second one would leave that object orphaned, so the body
            // returns.
            if (Handle != IntPtr.Zero)
                return;

            // The label becomes a Java string before the try; a null label gives a zero handle,
            // which Java receives as null.
            IntPtr native_label = Android.Runtime.JNIEnv.NewString (label);
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                __args [0] = new Java.Interop.JniArgumentValue (native_label);
                __args [1] = new Java.Interop.JniArgumentValue ((locale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
                // StartCreateInstance gets this.GetType(), so a managed subclass gets its own Java
                // type. SetHandle binds the new object to this peer before FinishCreateInstance,
                // so callbacks made while the Java constructor runs resolve to this instance.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/Locale;)V", this.GetType (), __args);
                SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/Locale;)V", this, __args);
            } finally {
                // The finally always frees the label's local reference and keeps the locale
                // wrapper reachable until the JNI call has used its handle, so a finalizer can't
                // release that handle mid-call.
                Android.Runtime.JNIEnv.DeleteLocalRef (native_label);
                global::System.GC.KeepAlive (locale);
            }
        }

        /// <summary>
        /// Caches the marshalling delegate for compareTo. The static reference stops the garbage
        /// collector from collecting it while Java still holds the native function pointer made
        /// from it.
        /// </summary>
        static Delegate? cb_compareTo_Ljava_lang_Object_;
        /// <summary>
        /// The runtime calls this by the name given in CompareTo's Register attribute when it
        /// registers natives for a managed subclass. The delegate is built on first use and reused
        /// after that.
        /// </summary>
        static Delegate GetCompareTo_Ljava_lang_Object_Handler ()
        {
            if (cb_compareTo_Ljava_lang_Object_ == null)
                cb_compareTo_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_CompareTo_Ljava_lang_Object_);
            return cb_compareTo_Ljava_lang_Object_;
        }

        /// <summary>
        /// Java enters here when compareTo is called on a Java object bound to a managed subclass.
        /// DoNotTransfer is used because both references belong to the caller's JNI frame. The call
        /// goes to the virtual CompareTo, so a managed override runs.
        /// </summary>
        static int n_CompareTo_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_o)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Kbbridge.Loc> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var o = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_o, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            int __ret = __this.CompareTo (o);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.kbbridge']/class[@name='Loc']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        [global::Android.Runtime.Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
        public virtual unsafe int CompareTo (global::Java.Lang.Object? o)
        {
            // A null o is passed as a zero handle, so Java gets null. The int that comes back is
            // whatever the Java compareTo returns, and KeepAlive keeps o's handle valid until the
            // call ends.
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue ((o == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o).Handle);
                return _members.InstanceMethods.InvokeVirtualInt32Method ("compareTo.(Ljava/lang/Object;)I", this, __args);
            } finally {
                global::System.GC.KeepAlive (o);
            }
        }

        /// <summary>
        /// Binds to keepass2android/kbbridge/Loc and caches field and method IDs under keys such as
        /// "label.Ljava/lang/String;". A key that doesn't match the Java class exactly fails at
        /// runtime with a Java lookup error, not at compile time.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("keepass2android/kbbridge/Loc", typeof (global::Keepass2android.Kbbridge.Loc));
    }
}

namespace Keepass2android.Kbbridge
{
    /// <java-name>keepass2android/kbbridge/LocaleHelper</java-name>
    [global::Android.Runtime.RegisterAttribute ("keepass2android/kbbridge/LocaleHelper", DoNotGenerateAcw=true)]
    public class LocaleHelper : global::Java.Lang.Object {
        /// <summary>
        /// The LocaleHelper class handle, shared through the static _members like Loc's.
        /// </summary>
        internal static new IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java LocaleHelper that already exists; transfer decides who owns javaReference.
        /// </summary>
        protected LocaleHelper (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='keepass2android.kbbridge']/class[@name='LocaleHelper']/constructor[@name='LocaleHelper' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe LocaleHelper () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Same guard as in Loc: a handle bound earlier means the Java object already exists.
            if (Handle != IntPtr.Zero)
                return;

            // The no-argument Java constructor takes a null argument array, and the handle is
            // bound before Finish as in Loc.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
            SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.kbbridge']/class[@name='LocaleHelper']/method[@name='getUniqueLocales' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
        [global::Android.Runtime.Register ("getUniqueLocales", "(Landroid/content/Context;Z)Ljava/util/ArrayList;", "")]
        public static unsafe global::System.Collections.Generic.IList<global::Keepass2android.Kbbridge.Loc> GetUniqueLocales (global::Android.Content.Context? ctx, bool strict)
        {
            // A static call, so no LocaleHelper instance is needed. Its Register attribute has no
            // connector because a static method can't be overridden. A null ctx reaches Java as
            // null, and strict is passed as a JNI boolean. The returned ArrayList is wrapped, not
            // copied, by JavaList with TransferLocalRef, so the list owns that reference and each
            // element becomes a Loc peer when read.
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                __args [0] = new Java.Interop.JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
                __args [1] = new Java.Interop.JniArgumentValue (strict);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getUniqueLocales.(Landroid/content/Context;Z)Ljava/util/ArrayList;", __args);
                return global::Android.Runtime.JavaList<global::Keepass2android.Kbbridge.Loc>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the Context wrapper alive until the static call has returned, so its
                // handle stays valid during the call.
                global::System.GC.KeepAlive (ctx);
            }
        }

        /// <summary>
        /// Cached delegate for the Java x method, kept static for the same reason as cb_compareTo.
        /// </summary>
        static Delegate? cb_x;
        static Delegate GetXHandler ()
        {
            if (cb_x == null)
                cb_x = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_X);
            return cb_x;
        }

        /// <summary>
        /// Native entry for x on a managed subclass. It finds the peer for the caller's reference
        /// without taking ownership and returns the result of the virtual X.
        /// </summary>
        static bool n_X (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Kbbridge.LocaleHelper> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            bool __ret = __this.X ();
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.kbbridge']/class[@name='LocaleHelper']/method[@name='x' and count(parameter)=0]"
        [global::Android.Runtime.Register ("x", "()Z", "GetXHandler")]
        public virtual unsafe bool X ()
        {
            // Calls the Java x method with no arguments and returns its boolean, whose meaning is
            // set by the Java method.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod ("x.()Z", this, null);
        }

        /// <summary>
        /// Binds LocaleHelper to keepass2android/kbbridge/LocaleHelper; the static getUniqueLocales
        /// and the instance x are both looked up through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("keepass2android/kbbridge/LocaleHelper", typeof (global::Keepass2android.Kbbridge.LocaleHelper));
    }
}

namespace Keepass2android.Kbbridge
{
    /// <java-name>keepass2android/kbbridge/StringForTyping</java-name>
    [global::Android.Runtime.RegisterAttribute ("keepass2android/kbbridge/StringForTyping", DoNotGenerateAcw=true)]
    public class StringForTyping : global::Java.Lang.Object {
        // Metadata.xml XPath field reference: path="/api/package[@name='keepass2android.kbbridge']/class[@name='StringForTyping']/attribute[@name='displayName']"
        [global::Android.Runtime.Register ("displayName")]
        public string? DisplayName {
            // Same pattern as Loc.Label. Each of the three fields is read with its own JNI call,
            // so reading all of them costs three round trips and returns a fresh string each time.
            get {
                return Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("displayName.Ljava/lang/String;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                // A null value gives a zero handle, so the Java field becomes null; the local
                // reference is deleted whether or not SetValue succeeds.
                IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue ("displayName.Ljava/lang/String;", this, new Java.Interop.JniObjectReference (native_value));
                } finally {
                    Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='keepass2android.kbbridge']/class[@name='StringForTyping']/attribute[@name='key']"
        [global::Android.Runtime.Register ("key")]
        public string? Key {
            get {
                // The key field is read the same way, returning null when the Java field is null.
                return Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("key.Ljava/lang/String;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Writes key through a temporary Java string whose local reference is always
                // deleted.
                IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue ("key.Ljava/lang/String;", this, new Java.Interop.JniObjectReference (native_value));
                } finally {
                    Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='keepass2android.kbbridge']/class[@name='StringForTyping']/attribute[@name='value']"
        [global::Android.Runtime.Register ("value")]
        public string? Value {
            get {
                // The value field is read the same way as the other two.
                return Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("value.Ljava/lang/String;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Writes value the same way; the Java field keeps its own reference after the
                // local one is deleted.
                IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue ("value.Ljava/lang/String;", this, new Java.Interop.JniObjectReference (native_value));
                } finally {
                    Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The StringForTyping class handle, shared through the static _members.
        /// </summary>
        internal static new IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns the shared _members so the runtime and this wrapper resolve the same IDs.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java StringForTyping that already exists, such as the object returned by Clone.
        /// </summary>
        protected StringForTyping (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='keepass2android.kbbridge']/class[@name='StringForTyping']/constructor[@name='StringForTyping' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe StringForTyping () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java object is already bound, as in Loc.
            if (Handle != IntPtr.Zero)
                return;

            // Runs the no-argument Java constructor; the fields start with whatever values that
            // constructor gives them.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
            SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Cached delegate for clone, kept static so the native pointer Java holds stays valid.
        /// </summary>
        static Delegate? cb_clone;
        static Delegate GetCloneHandler ()
        {
            if (cb_clone == null)
                cb_clone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Clone);
            return cb_clone;
        }

        /// <summary>
        /// Java enters here when clone is called on an object bound to a managed subclass.
        /// ToLocalJniHandle returns a new local reference to the result, which JNI frees when this
        /// native call returns to Java.
        /// </summary>
        static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Kbbridge.StringForTyping> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Keepass2android.Kbbridge.StringForTyping __ret = __this.Clone ();
            return Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.kbbridge']/class[@name='StringForTyping']/method[@name='clone' and count(parameter)=0]"
        [global::Android.Runtime.Register ("clone", "()Lkeepass2android/kbbridge/StringForTyping;", "GetCloneHandler")]
        public virtual unsafe global::Keepass2android.Kbbridge.StringForTyping Clone ()
        {
            // Calls the Java clone, so what the result holds depends on that method.
            // TransferLocalRef gives the returned reference to the new wrapper, and the '!' tells
            // the compiler the result is not null.
            return global::Java.Lang.Object.GetObject<global::Keepass2android.Kbbridge.StringForTyping> (_members.InstanceMethods.InvokeVirtualObjectMethod ("clone.()Lkeepass2android/kbbridge/StringForTyping;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Binds StringForTyping to keepass2android/kbbridge/StringForTyping; all three field keys
        /// and clone are looked up through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("keepass2android/kbbridge/StringForTyping", typeof (global::Keepass2android.Kbbridge.StringForTyping));
    }
}

namespace Keepass2android.Autofill
{
    /// <java-name>keepass2android/autofill/AutoFillService</java-name>
    [global::Android.Runtime.RegisterAttribute ("keepass2android/autofill/AutoFillService", DoNotGenerateAcw=true)]
    public class AutoFillService : global::Android.AccessibilityServices.AccessibilityService {
        /// <summary>
        /// The AutoFillService class handle, taken from the static _members declared at the end of
        /// the class.
        /// </summary>
        internal static new IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns the shared _members for the runtime and base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Lets the runtime compare a subclass's runtime type with AutoFillService when it chooses
        /// how to dispatch a call.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when a Java AutoFillService object that already exists reaches .NET, as in the two
        /// n_ callbacks below.
        /// </summary>
        protected AutoFillService (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='keepass2android.autofill']/class[@name='AutoFillService']/constructor[@name='AutoFillService' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe AutoFillService () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Returns early if the Java object was bound before this body ran.
            if (Handle != IntPtr.Zero)
                return;

            // Creates the Java object for this.GetType() and binds it before the Java constructor
            // finishes.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
            SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.autofill']/class[@name='AutoFillService']/method[@name='isAvailable' and count(parameter)=0]"
        public static unsafe bool IsAvailable {
            [global::Android.Runtime.Register ("isAvailable", "()Z", "")]
            get {
                // A Java static method shown as a property: every read makes a new JNI call with
                // no arguments, and nothing is cached.
                const string __id = "isAvailable.()Z";
                var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.autofill']/class[@name='AutoFillService']/method[@name='isRunning' and count(parameter)=0]"
        public static unsafe bool IsRunning {
            [global::Android.Runtime.Register ("isRunning", "()Z", "")]
            get {
                // Same as IsAvailable: each read asks Java again, so two reads in a row can give
                // different results.
                const string __id = "isRunning.()Z";
                var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.autofill']/class[@name='AutoFillService']/method[@name='NotifyNewData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("NotifyNewData", "(Ljava/lang/String;)V", "")]
        public static unsafe void NotifyNewData (string? searchUrl)
        {
            // A null searchUrl gives a zero handle, which Java receives as null. The string's
            // local reference is freed in the finally even if the Java method throws.
            IntPtr native_searchUrl = Android.Runtime.JNIEnv.NewString (searchUrl);
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue (native_searchUrl);
                // A static void call, so the only effect is whatever the Java method does with the
                // string.
                _members.StaticMethods.InvokeVoidMethod ("NotifyNewData.(Ljava/lang/String;)V", __args);
            } finally {
                Android.Runtime.JNIEnv.DeleteLocalRef (native_searchUrl);
            }
        }

        /// <summary>
        /// Cached delegate for onAccessibilityEvent, kept in a static field so it isn't collected
        /// while Java uses it.
        /// </summary>
        static Delegate? cb_onAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_;
#pragma warning disable 0169
        /// <summary>
        /// Reached by name from OnAccessibilityEvent's Register attribute; the delegate is built on
        /// first use.
        /// </summary>
        static Delegate GetOnAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_Handler ()
        {
            if (cb_onAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_ == null)
                cb_onAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_);
            return cb_onAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_;
        }

        /// <summary>
        /// Java enters here for events sent to a service bound to a managed subclass. The service
        /// and event peers are found without taking ownership, because both references belong to
        /// the caller's frame.
        /// </summary>
        static void n_OnAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Autofill.AutoFillService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var e = global::Java.Lang.Object.GetObject<global::Android.Views.Accessibility.AccessibilityEvent> (native_e, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OnAccessibilityEvent (e);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.autofill']/class[@name='AutoFillService']/method[@name='onAccessibilityEvent' and count(parameter)=1 and parameter[1][@type='android.view.accessibility.AccessibilityEvent']]"
        [global::Android.Runtime.Register ("onAccessibilityEvent", "(Landroid/view/accessibility/AccessibilityEvent;)V", "GetOnAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_Handler")]
        public override unsafe void OnAccessibilityEvent (global::Android.Views.Accessibility.AccessibilityEvent? e)
        {
            // Overrides the Android callback by calling this class's Java onAccessibilityEvent
            // with the event, or null. When the instance is a managed subclass, the call is
            // non-virtual so it doesn't loop back into the override. KeepAlive keeps the event's
            // handle valid during the call.
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onAccessibilityEvent.(Landroid/view/accessibility/AccessibilityEvent;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (e);
            }
        }

        /// <summary>
        /// Cached delegate for onInterrupt, kept static for the same reason as the event delegate.
        /// </summary>
        static Delegate? cb_onInterrupt;
#pragma warning disable 0169
        /// <summary>
        /// The runtime uses this handler only for managed subclasses that override OnInterrupt.
        /// </summary>
        static Delegate GetOnInterruptHandler ()
        {
            if (cb_onInterrupt == null)
                cb_onInterrupt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnInterrupt);
            return cb_onInterrupt;
        }

        /// <summary>
        /// Finds the service peer for the caller's reference and runs the virtual OnInterrupt.
        /// </summary>
        static void n_OnInterrupt (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Keepass2android.Autofill.AutoFillService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OnInterrupt ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='keepass2android.autofill']/class[@name='AutoFillService']/method[@name='onInterrupt' and count(parameter)=0]"
        [global::Android.Runtime.Register ("onInterrupt", "()V", "GetOnInterruptHandler")]
        public override unsafe void OnInterrupt ()
        {
            // Calls the Java onInterrupt with no arguments, dispatched the same way as
            // OnAccessibilityEvent.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onInterrupt.()V", this, null);
        }

        /// <summary>
        /// Binds to keepass2android/autofill/AutoFillService. This Java package differs from the
        /// kbbridge package of the classes above, so the path must match exactly.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("keepass2android/autofill/AutoFillService", typeof (global::Keepass2android.Autofill.AutoFillService));
    }
}
