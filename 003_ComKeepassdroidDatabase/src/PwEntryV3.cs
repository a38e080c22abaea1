/*
 * Lets .NET code read and change a password entry object that lives in the Java runtime, and lets
 * .NET subclasses override that object's Java methods. Each public member forwards to a Java
 * field, static field, constructor or method. It finds that member through the shared _members
 * table by name and JNI signature, converts arguments to JNI values and wraps the results as .NET
 * objects. In the other direction, when Java calls an overridden method on a .NET subclass, a
 * lazily built delegate from a Get…Handler method runs an n_… callback. That callback finds the
 * managed instance, calls the override and converts its result back to a JNI value. Text, address,
 * user name and password are read through properties, but they are set only through methods that
 * also take the owning database.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Util;

namespace Com.Keepassdroid.Database
{
    /// <summary>
    /// Managed peer of the Java class com/keepassdroid/database/PwEntryV3. DoNotGenerateAcw tells
    /// the Android build not to emit a Java wrapper class for this type itself, because the Java
    /// class already exists. .NET subclasses still get their own wrappers, and those wrappers
    /// extend this Java class. Each instance holds a JNI handle to one Java object, and every
    /// member call crosses into that object.
    /// </summary>
    [Register ("com/keepassdroid/database/PwEntryV3", DoNotGenerateAcw = true)]
    public class PwEntryV3 : Java.Lang.Object
    {
        /// <summary>
        /// These Register-tagged constants mirror Java constant fields, but C# copies their text
        /// into every caller at build time. Editing the Java side therefore never changes what .NET
        /// code sees here; the literal in this file is the only value .NET code uses.
        /// </summary>
        [Register ("PMS_ID_BINDESC")]
        public const string PmsIdBindesc = "bin-stream";

        [Register ("PMS_ID_TITLE")]
        public const string PmsIdTitle = "Meta-Info";

        [Register ("PMS_ID_URL")]
        public const string PmsIdUrl = "$";

        [Register ("PMS_ID_USER")]
        public const string PmsIdUser = "SYSTEM";

        /// <summary>
        /// Protected, so only this class and its subclasses can use it; like the public constants
        /// above, its text is fixed at build time.
        /// </summary>
        [Register ("PMS_TAN_ENTRY")]
        protected const string PmsTanEntry = "<TAN>";

        /// <summary>
        /// Single lookup table for all JNI members of the Java class, shared by every instance.
        /// Field and method ids are resolved from strings of the form "name.signature" and are
        /// cached by the table. typeof (PwEntryV3) lets the virtual-call helpers tell a plain peer
        /// apart from a .NET subclass.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/keepassdroid/database/PwEntryV3", typeof (PwEntryV3));

        /// <summary>
        /// One cache slot per overridable Java method. Each stays null until the runtime first asks
        /// the matching Get…Handler method for its delegate, and from then on it holds that
        /// delegate. Keeping the delegate in a static field keeps it from being collected while
        /// Java may still call it.
        /// </summary>
        static Delegate cb_getCreationTime;
        static Delegate cb_setCreationTime_Ljava_util_Date_;
        static Delegate cb_getDisplayTitle;
        static Delegate cb_getExpiryTime;
        static Delegate cb_setExpiryTime_Ljava_util_Date_;
        static Delegate cb_getIcon;
        static Delegate cb_setIcon_Lcom_keepassdroid_database_PwIconStandard_;
        static Delegate cb_isMetaStream;
        static Delegate cb_isTan;
        static Delegate cb_getLastAccessTime;
        static Delegate cb_setLastAccessTime_Ljava_util_Date_;
        static Delegate cb_getLastModificationTime;
        static Delegate cb_setLastModificationTime_Ljava_util_Date_;
        static Delegate cb_getNotes;
        static Delegate cb_getParent;
        static Delegate cb_setParent_Lcom_keepassdroid_database_PwGroupV3_;
        static Delegate cb_getPassword;
        static Delegate cb_getTitle;
        static Delegate cb_getUUID;
        static Delegate cb_setUUID_Ljava_util_UUID_;
        static Delegate cb_getUrl;
        static Delegate cb_getUsername;
        static Delegate cb_clone;
        static Delegate cb_expires;
        static Delegate cb_getBinaryData;
        static Delegate cb_getPasswordBytes;
        static Delegate cb_populateBlankFields_Lcom_keepassdroid_database_PwDatabaseV3_;
        static Delegate cb_setBinaryData_arrayBII;
        static Delegate cb_setExpires_Z;
        static Delegate cb_setNotes_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_;
        static Delegate cb_setPassword_arrayBII;
        static Delegate cb_setPassword_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_;
        static Delegate cb_setTitle_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_;
        static Delegate cb_setUrl_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_;
        static Delegate cb_setUsername_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_;
        static Delegate cb_touch_ZZ;
        static Delegate cb_touchLocation;

        /// <summary>
        /// Reads and writes the Java instance field "additional" directly, without going through
        /// any Java method, so no Java-side logic or .NET override runs.
        /// </summary>
        [Register ("additional")]
        public string Additional {
            get {
                const string __id = "additional.Ljava/lang/String;";
                // The field id "additional.Ljava/lang/String;" names the field and its JNI type.
                // GetObjectValue returns a new local reference to the current string, or a null
                // reference if the field is null.
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                // TransferLocalRef hands the local reference to GetString, which frees it after
                // copying the text. A null field comes back as a null .NET string.
                return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "additional.Ljava/lang/String;";
                // Copies the .NET string into a new Java string and returns a local reference that
                // this setter owns. A null value gives a null reference, so the field is set to
                // null.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    // Once the field holds the string, the Java object keeps it reachable, so the
                    // local reference is no longer needed.
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    // Runs even when SetValue throws, so repeated writes never pile up local
                    // references in the thread's limited local reference table.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Same direct field access as Additional, for the field "binaryDesc". Nothing links this
        /// text to GetBinaryData or SetBinaryData, so changing one never updates the other.
        /// </summary>
        [Register ("binaryDesc")]
        public string BinaryDesc {
            get {
                const string __id = "binaryDesc.Ljava/lang/String;";
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "binaryDesc.Ljava/lang/String;";
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Static field access needs no instance. Each read asks the Java class again and returns a
        /// wrapper for whatever the field holds at that moment, so the result is never cached on
        /// the .NET side.
        /// </summary>
        [Register ("DEFAULT_DATE")]
        public static Date DefaultDate {
            get {
                const string __id = "DEFAULT_DATE.Ljava/util/Date;";
                // Returns a local reference that the wrapper created on the next line takes over
                // and frees.
                var __v = _members.StaticFields.GetObjectValue (__id);
                return Java.Lang.Object.GetObject<Date> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same static field read as DefaultDate, but the field's type is
        /// com/keepassdroid/database/PwDate rather than java.util.Date.
        /// </summary>
        [Register ("DEFAULT_PWDATE")]
        public static PwDate DefaultPwdate {
            get {
                const string __id = "DEFAULT_PWDATE.Lcom/keepassdroid/database/PwDate;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return Java.Lang.Object.GetObject<PwDate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The JNI type "I" is a plain int, so the value moves without any object reference and
        /// nothing needs to be freed. Writing this field changes the number only; the Parent group
        /// reported by the Java getter is a separate value.
        /// </summary>
        [Register ("groupId")]
        public int GroupId {
            get {
                const string __id = "groupId.I";
                return _members.InstanceFields.GetInt32Value (__id, this);
            }
            set {
                const string __id = "groupId.I";
                _members.InstanceFields.SetValue (__id, this, value);
            }
        }

        /// <summary>
        /// Only a getter is bound. NeverExpire, NeverExpireBug, PwNeverExpire and PwNeverExpireBug
        /// are all read the same way as DefaultDate, one JNI static field read per access.
        /// </summary>
        [Register ("NEVER_EXPIRE")]
        public static Date NeverExpire {
            get {
                const string __id = "NEVER_EXPIRE.Ljava/util/Date;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return Java.Lang.Object.GetObject<Date> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("NEVER_EXPIRE_BUG")]
        public static Date NeverExpireBug {
            get {
                const string __id = "NEVER_EXPIRE_BUG.Ljava/util/Date;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return Java.Lang.Object.GetObject<Date> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("PW_NEVER_EXPIRE")]
        public static PwDate PwNeverExpire {
            get {
                const string __id = "PW_NEVER_EXPIRE.Lcom/keepassdroid/database/PwDate;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return Java.Lang.Object.GetObject<PwDate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("PW_NEVER_EXPIRE_BUG")]
        public static PwDate PwNeverExpireBug {
            get {
                const string __id = "PW_NEVER_EXPIRE_BUG.Lcom/keepassdroid/database/PwDate;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return Java.Lang.Object.GetObject<PwDate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Reads and writes the tCreation field directly. By contrast, CreationTime goes through
        /// the Java getter and setter, which a .NET subclass may override. Going through this field
        /// skips both the Java method and any override.
        /// </summary>
        [Register ("tCreation")]
        public PwDate TCreation {
            get {
                const string __id = "tCreation.Lcom/keepassdroid/database/PwDate;";
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return Java.Lang.Object.GetObject<PwDate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "tCreation.Lcom/keepassdroid/database/PwDate;";
                // ToLocalJniHandle creates a local reference to the wrapped PwDate (or a null
                // reference for a null value), which the finally block releases after the store.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Direct field access for tExpire. It bypasses the ExpiryTime accessors and any override
        /// of them, as TCreation does for the creation time.
        /// </summary>
        [Register ("tExpire")]
        public PwDate TExpire {
            get {
                const string __id = "tExpire.Lcom/keepassdroid/database/PwDate;";
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return Java.Lang.Object.GetObject<PwDate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "tExpire.Lcom/keepassdroid/database/PwDate;";
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Direct field access for tLastAccess, the field behind the same kind of date that
        /// LastAccessTime reaches through Java methods.
        /// </summary>
        [Register ("tLastAccess")]
        public PwDate TLastAccess {
            get {
                const string __id = "tLastAccess.Lcom/keepassdroid/database/PwDate;";
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return Java.Lang.Object.GetObject<PwDate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "tLastAccess.Lcom/keepassdroid/database/PwDate;";
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Direct field access for tLastMod. Touch and TouchLocation are separate Java calls and
        /// are not invoked when this field is written.
        /// </summary>
        [Register ("tLastMod")]
        public PwDate TLastMod {
            get {
                const string __id = "tLastMod.Lcom/keepassdroid/database/PwDate;";
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return Java.Lang.Object.GetObject<PwDate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "tLastMod.Lcom/keepassdroid/database/PwDate;";
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The field "uuid.[B" is a Java byte array, which is a different thing from the UUID
        /// property that calls getUUID. The getter returns a JavaArray&lt;byte&gt; built from the
        /// field's array reference and takes over that reference.
        /// </summary>
        [Register ("uuid")]
        public IList<byte> Uuid {
            get {
                const string __id = "uuid.[B";
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "uuid.[B";
                // The list is turned into a Java array reference, which is stored into the field
                // and then released in the finally block. A null list stores a null reference.
                IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Raw handle of the Java class, for use by other binding code in this assembly.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The threshold class and type let the runtime decide how to dispatch a call. When the
        /// object's .NET type is exactly PwEntryV3, calls go virtually; for a subclass they go
        /// non-virtually to this Java class. A base call from an override therefore reaches the
        /// Java code instead of looping back into the override.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists, such as one returned from
        /// a Java method. The transfer value says whether the wrapper takes over the passed
        /// reference or makes its own.
        /// </summary>
        protected PwEntryV3 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object with the no-argument Java constructor.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public unsafe PwEntryV3 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";
            // A non-zero handle means the runtime is building this .NET object for a Java object
            // that already exists, for example a Java-created instance of a .NET subclass. In that
            // case no second Java object may be created.
            if (Handle != IntPtr.Zero)
                return;
            // Passing GetType() makes a subclass create an instance of its own Java wrapper class
            // rather than the plain Java class, so its overrides are reachable from Java.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            // The new Java object's local reference becomes this wrapper's handle; the wrapper
            // takes ownership, so the local reference is not freed by hand.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor on the object that StartCreateInstance allocated. The
            // handle has to be set first because the constructor may call overridden methods back
            // into this instance.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Creates the Java object through its constructor that takes a PwGroupV3. Passing a null
        /// group hands Java a null reference.
        /// </summary>
        [Register (".ctor", "(Lcom/keepassdroid/database/PwGroupV3;)V", "")]
        public unsafe PwEntryV3 (PwGroupV3 p) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Lcom/keepassdroid/database/PwGroupV3;)V";
            if (Handle != IntPtr.Zero)
                return;
            try {
                // The argument block lives on the stack and only for this call, so nothing is
                // allocated on the heap and nothing needs freeing.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Only the group's existing handle is passed, so no new reference is created and
                // nothing needs releasing.
                __args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : p.Handle);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Keeps the group's wrapper reachable until the Java constructor returns, so the
                // raw handle passed in stays valid for the whole call.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Like the previous constructor, but the two flags go through unchanged to the Java
        /// constructor with signature (PwGroupV3, boolean, boolean).
        /// </summary>
        [Register (".ctor", "(Lcom/keepassdroid/database/PwGroupV3;ZZ)V", "")]
        public unsafe PwEntryV3 (PwGroupV3 p, bool initId, bool initDates) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Lcom/keepassdroid/database/PwGroupV3;ZZ)V";
            if (Handle != IntPtr.Zero)
                return;
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : p.Handle);
                __args [1] = new JniArgumentValue (initId);
                __args [2] = new JniArgumentValue (initDates);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// The runtime calls this by the name given in the getCreationTime Register attribute when
        /// it connects a .NET subclass's Java wrapper. It builds the delegate once, caches it and
        /// returns the cached copy on every later call.
        /// </summary>
        static Delegate GetGetCreationTimeHandler ()
        {
            if (cb_getCreationTime == null)
                cb_getCreationTime = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCreationTime));
            return cb_getCreationTime;
        }

        /// <summary>
        /// Entry point from Java when the Java wrapper of a .NET subclass calls getCreationTime. It
        /// finds the .NET instance for the Java object and asks it for the property, so an override
        /// runs.
        /// </summary>
        static IntPtr n_GetCreationTime (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer, because the reference belongs to the Java caller's frame. GetObject
            // returns the managed peer already registered for that Java object, so the override
            // sees the same .NET instance and its state.
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The returned local reference belongs to the Java caller once this method returns.
            return JNIEnv.ToLocalJniHandle (__this.CreationTime);
        }

        static Delegate GetSetCreationTime_Ljava_util_Date_Handler ()
        {
            if (cb_setCreationTime_Ljava_util_Date_ == null)
                cb_setCreationTime_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCreationTime_Ljava_util_Date_));
            return cb_setCreationTime_Ljava_util_Date_;
        }

        /// <summary>
        /// Java-to-.NET path for setCreationTime. The Java Date is wrapped without taking the
        /// caller's reference, and the value is then assigned through the property so that a
        /// subclass setter override runs.
        /// </summary>
        static void n_SetCreationTime_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_create)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var create = Java.Lang.Object.GetObject<Date> (native_create, JniHandleOwnership.DoNotTransfer);
            __this.CreationTime = create;
        }

        /// <summary>
        /// Goes through the Java accessor methods, not the tCreation field.
        /// InvokeVirtualObjectMethod dispatches by the threshold rule: a plain PwEntryV3 calls
        /// virtually, while a .NET subclass calling base here reaches the Java implementation
        /// without recursing into its own override.
        /// </summary>
        public virtual unsafe Date CreationTime {
            [Register ("getCreationTime", "()Ljava/util/Date;", "GetGetCreationTimeHandler")]
            get {
                const string __id = "getCreationTime.()Ljava/util/Date;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return Java.Lang.Object.GetObject<Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setCreationTime", "(Ljava/util/Date;)V", "GetSetCreationTime_Ljava_util_Date_Handler")]
            set {
                const string __id = "setCreationTime.(Ljava/util/Date;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Date is a Java-backed wrapper; its handle is passed as is, and a null value
                    // becomes a null reference.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // The Date wrapper must stay reachable until the Java setter returns, or its
                    // handle could be released while Java is still using it.
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Same lazy delegate cache as GetGetCreationTimeHandler, for getDisplayTitle. The subclass
        /// wrapper binds it by the name given in the Register attribute.
        /// </summary>
        static Delegate GetGetDisplayTitleHandler ()
        {
            if (cb_getDisplayTitle == null)
                cb_getDisplayTitle = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDisplayTitle));
            return cb_getDisplayTitle;
        }

        static IntPtr n_GetDisplayTitle (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the override's .NET string into a new Java string for the Java caller; a
            // null result becomes a null reference.
            return JNIEnv.NewString (__this.DisplayTitle);
        }

        /// <summary>
        /// Read-only. It is a separate Java call from Title, so the two may return different text;
        /// setting the title goes through SetTitle.
        /// </summary>
        public virtual unsafe string DisplayTitle {
            [Register ("getDisplayTitle", "()Ljava/lang/String;", "GetGetDisplayTitleHandler")]
            get {
                const string __id = "getDisplayTitle.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetExpiryTimeHandler ()
        {
            if (cb_getExpiryTime == null)
                cb_getExpiryTime = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetExpiryTime));
            return cb_getExpiryTime;
        }

        /// <summary>
        /// Same callback pattern as n_GetCreationTime, so a .NET subclass can override the expiry
        /// time that Java reads.
        /// </summary>
        static IntPtr n_GetExpiryTime (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ExpiryTime);
        }

        static Delegate GetSetExpiryTime_Ljava_util_Date_Handler ()
        {
            if (cb_setExpiryTime_Ljava_util_Date_ == null)
                cb_setExpiryTime_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetExpiryTime_Ljava_util_Date_));
            return cb_setExpiryTime_Ljava_util_Date_;
        }

        static void n_SetExpiryTime_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_expires)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var expires = Java.Lang.Object.GetObject<Date> (native_expires, JniHandleOwnership.DoNotTransfer);
            __this.ExpiryTime = expires;
        }

        /// <summary>
        /// Goes through the Java accessors for the expiry time. Expires(), SetExpires() and the
        /// static IsNever() are separate Java calls and are not invoked by this property.
        /// </summary>
        public virtual unsafe Date ExpiryTime {
            [Register ("getExpiryTime", "()Ljava/util/Date;", "GetGetExpiryTimeHandler")]
            get {
                const string __id = "getExpiryTime.()Ljava/util/Date;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return Java.Lang.Object.GetObject<Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setExpiryTime", "(Ljava/util/Date;)V", "GetSetExpiryTime_Ljava_util_Date_Handler")]
            set {
                const string __id = "setExpiryTime.(Ljava/util/Date;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        static Delegate GetGetIconHandler ()
        {
            if (cb_getIcon == null)
                cb_getIcon = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetIcon));
            return cb_getIcon;
        }

        /// <summary>
        /// Wraps the subclass's icon result as a local reference for the Java caller.
        /// </summary>
        static IntPtr n_GetIcon (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Icon);
        }

        static Delegate GetSetIcon_Lcom_keepassdroid_database_PwIconStandard_Handler ()
        {
            if (cb_setIcon_Lcom_keepassdroid_database_PwIconStandard_ == null)
                cb_setIcon_Lcom_keepassdroid_database_PwIconStandard_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetIcon_Lcom_keepassdroid_database_PwIconStandard_));
            return cb_setIcon_Lcom_keepassdroid_database_PwIconStandard_;
        }

        /// <summary>
        /// The Java icon object is wrapped without taking the caller's reference, then assigned
        /// through the Icon property so a subclass setter runs.
        /// </summary>
        static void n_SetIcon_Lcom_keepassdroid_database_PwIconStandard_ (IntPtr jnienv, IntPtr native__this, IntPtr native__icon)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var icon = Java.Lang.Object.GetObject<PwIconStandard> (native__icon, JniHandleOwnership.DoNotTransfer);
            __this.Icon = icon;
        }

        /// <summary>
        /// PwIconStandard is passed by its handle, with null becoming a null reference. KeepAlive
        /// holds the wrapper until the Java setter returns.
        /// </summary>
        public virtual unsafe PwIconStandard Icon {
            [Register ("getIcon", "()Lcom/keepassdroid/database/PwIconStandard;", "GetGetIconHandler")]
            get {
                const string __id = "getIcon.()Lcom/keepassdroid/database/PwIconStandard;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return Java.Lang.Object.GetObject<PwIconStandard> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setIcon", "(Lcom/keepassdroid/database/PwIconStandard;)V", "GetSetIcon_Lcom_keepassdroid_database_PwIconStandard_Handler")]
            set {
                const string __id = "setIcon.(Lcom/keepassdroid/database/PwIconStandard;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        static Delegate GetIsMetaStreamHandler ()
        {
            if (cb_isMetaStream == null)
                cb_isMetaStream = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsMetaStream));
            return cb_isMetaStream;
        }

        /// <summary>
        /// A boolean result needs no reference handling, so it goes straight back to Java.
        /// </summary>
        static bool n_IsMetaStream (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsMetaStream;
        }

        /// <summary>
        /// Read-only and computed by a Java method each time it is read, never cached here.
        /// Subclasses may override it through n_IsMetaStream.
        /// </summary>
        public virtual unsafe bool IsMetaStream {
            [Register ("isMetaStream", "()Z", "GetIsMetaStreamHandler")]
            get {
                const string __id = "isMetaStream.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        static Delegate GetIsTanHandler ()
        {
            if (cb_isTan == null)
                cb_isTan = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsTan));
            return cb_isTan;
        }

        /// <summary>
        /// Callback through which Java reaches a .NET subclass's override of IsTan.
        /// </summary>
        static bool n_IsTan (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsTan;
        }

        /// <summary>
        /// Read-only and evaluated by a Java method on each read. Nothing in this binding compares
        /// it with the PmsTanEntry constant.
        /// </summary>
        public virtual unsafe bool IsTan {
            [Register ("isTan", "()Z", "GetIsTanHandler")]
            get {
                const string __id = "isTan.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        static Delegate GetGetLastAccessTimeHandler ()
        {
            if (cb_getLastAccessTime == null)
                cb_getLastAccessTime = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetLastAccessTime));
            return cb_getLastAccessTime;
        }

        /// <summary>
        /// Same pattern as the other date callbacks: the override's Date becomes a local reference
        /// for the Java caller.
        /// </summary>
        static IntPtr n_GetLastAccessTime (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.LastAccessTime);
        }

        static Delegate GetSetLastAccessTime_Ljava_util_Date_Handler ()
        {
            if (cb_setLastAccessTime_Ljava_util_Date_ == null)
                cb_setLastAccessTime_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetLastAccessTime_Ljava_util_Date_));
            return cb_setLastAccessTime_Ljava_util_Date_;
        }

        static void n_SetLastAccessTime_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_access)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var access = Java.Lang.Object.GetObject<Date> (native_access, JniHandleOwnership.DoNotTransfer);
            __this.LastAccessTime = access;
        }

        /// <summary>
        /// Date of last access, reached through Java methods. TLastAccess reads the field behind it
        /// without calling these methods.
        /// </summary>
        public virtual unsafe Date LastAccessTime {
            [Register ("getLastAccessTime", "()Ljava/util/Date;", "GetGetLastAccessTimeHandler")]
            get {
                const string __id = "getLastAccessTime.()Ljava/util/Date;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return Java.Lang.Object.GetObject<Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setLastAccessTime", "(Ljava/util/Date;)V", "GetSetLastAccessTime_Ljava_util_Date_Handler")]
            set {
                const string __id = "setLastAccessTime.(Ljava/util/Date;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for getLastModificationTime, handed to the runtime by name.
        /// </summary>
        static Delegate GetGetLastModificationTimeHandler ()
        {
            if (cb_getLastModificationTime == null)
                cb_getLastModificationTime = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetLastModificationTime));
            return cb_getLastModificationTime;
        }

        static IntPtr n_GetLastModificationTime (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.LastModificationTime);
        }

        static Delegate GetSetLastModificationTime_Ljava_util_Date_Handler ()
        {
            if (cb_setLastModificationTime_Ljava_util_Date_ == null)
                cb_setLastModificationTime_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetLastModificationTime_Ljava_util_Date_));
            return cb_setLastModificationTime_Ljava_util_Date_;
        }

        static void n_SetLastModificationTime_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mod)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var mod = Java.Lang.Object.GetObject<Date> (native_mod, JniHandleOwnership.DoNotTransfer);
            __this.LastModificationTime = mod;
        }

        /// <summary>
        /// Last-modified date, reached through Java methods. Touch and TouchLocation are separate
        /// calls and are not invoked by the setter here.
        /// </summary>
        public virtual unsafe Date LastModificationTime {
            [Register ("getLastModificationTime", "()Ljava/util/Date;", "GetGetLastModificationTimeHandler")]
            get {
                const string __id = "getLastModificationTime.()Ljava/util/Date;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return Java.Lang.Object.GetObject<Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setLastModificationTime", "(Ljava/util/Date;)V", "GetSetLastModificationTime_Ljava_util_Date_Handler")]
            set {
                const string __id = "setLastModificationTime.(Ljava/util/Date;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        static Delegate GetGetNotesHandler ()
        {
            if (cb_getNotes == null)
                cb_getNotes = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetNotes));
            return cb_getNotes;
        }

        /// <summary>
        /// The override's notes become a new Java string for the caller, with null passed through
        /// as a null reference.
        /// </summary>
        static IntPtr n_GetNotes (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Notes);
        }

        /// <summary>
        /// Read-only. Writing notes goes through SetNotes, which also takes the owning database.
        /// </summary>
        public virtual unsafe string Notes {
            [Register ("getNotes", "()Ljava/lang/String;", "GetGetNotesHandler")]
            get {
                const string __id = "getNotes.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetParentHandler ()
        {
            if (cb_getParent == null)
                cb_getParent = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetParent));
            return cb_getParent;
        }

        /// <summary>
        /// Returns the override's parent group as a local reference, or a null reference when the
        /// override returns null.
        /// </summary>
        static IntPtr n_GetParent (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Parent);
        }

        static Delegate GetSetParent_Lcom_keepassdroid_database_PwGroupV3_Handler ()
        {
            if (cb_setParent_Lcom_keepassdroid_database_PwGroupV3_ == null)
                cb_setParent_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetParent_Lcom_keepassdroid_database_PwGroupV3_));
            return cb_setParent_Lcom_keepassdroid_database_PwGroupV3_;
        }

        static void n_SetParent_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parent)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var parent = Java.Lang.Object.GetObject<PwGroupV3> (native_parent, JniHandleOwnership.DoNotTransfer);
            __this.Parent = parent;
        }

        /// <summary>
        /// Parent group, reached through Java methods. The GroupId field is a separate int and is
        /// not updated by this setter.
        /// </summary>
        public virtual unsafe PwGroupV3 Parent {
            [Register ("getParent", "()Lcom/keepassdroid/database/PwGroupV3;", "GetGetParentHandler")]
            get {
                const string __id = "getParent.()Lcom/keepassdroid/database/PwGroupV3;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return Java.Lang.Object.GetObject<PwGroupV3> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setParent", "(Lcom/keepassdroid/database/PwGroupV3;)V", "GetSetParent_Lcom_keepassdroid_database_PwGroupV3_Handler")]
            set {
                const string __id = "setParent.(Lcom/keepassdroid/database/PwGroupV3;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        static Delegate GetGetPasswordHandler ()
        {
            if (cb_getPassword == null)
                cb_getPassword = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPassword));
            return cb_getPassword;
        }

        /// <summary>
        /// Converts the .NET override's password string into a Java string for the caller.
        /// </summary>
        static IntPtr n_GetPassword (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Password);
        }

        /// <summary>
        /// Read-only text form of the password. GetPasswordBytes is the byte form, and both setters
        /// of the password need either a database or a buffer range.
        /// </summary>
        public virtual unsafe string Password {
            [Register ("getPassword", "()Ljava/lang/String;", "GetGetPasswordHandler")]
            get {
                const string __id = "getPassword.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetTitleHandler ()
        {
            if (cb_getTitle == null)
                cb_getTitle = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTitle));
            return cb_getTitle;
        }

        /// <summary>
        /// Lets Java reach a .NET override of the title getter.
        /// </summary>
        static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Title);
        }

        /// <summary>
        /// Read-only. DisplayTitle is a separate call, and setting the title goes through SetTitle
        /// with the database.
        /// </summary>
        public virtual unsafe string Title {
            [Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
            get {
                const string __id = "getTitle.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetUUIDHandler ()
        {
            if (cb_getUUID == null)
                cb_getUUID = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetUUID));
            return cb_getUUID;
        }

        static IntPtr n_GetUUID (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.UUID);
        }

        static Delegate GetSetUUID_Ljava_util_UUID_Handler ()
        {
            if (cb_setUUID_Ljava_util_UUID_ == null)
                cb_setUUID_Ljava_util_UUID_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetUUID_Ljava_util_UUID_));
            return cb_setUUID_Ljava_util_UUID_;
        }

        /// <summary>
        /// Wraps the incoming java.util.UUID without taking the caller's reference, then assigns it
        /// through the property so an override runs.
        /// </summary>
        static void n_SetUUID_Ljava_util_UUID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_u)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var u = Java.Lang.Object.GetObject<UUID> (native_u, JniHandleOwnership.DoNotTransfer);
            __this.UUID = u;
        }

        /// <summary>
        /// A java.util.UUID reached through getUUID and setUUID. It is distinct from the Uuid
        /// byte-array field, and setting one does not write the other in this binding.
        /// </summary>
        public virtual unsafe UUID UUID {
            [Register ("getUUID", "()Ljava/util/UUID;", "GetGetUUIDHandler")]
            get {
                const string __id = "getUUID.()Ljava/util/UUID;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return Java.Lang.Object.GetObject<UUID> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setUUID", "(Ljava/util/UUID;)V", "GetSetUUID_Ljava_util_UUID_Handler")]
            set {
                const string __id = "setUUID.(Ljava/util/UUID;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        static Delegate GetGetUrlHandler ()
        {
            if (cb_getUrl == null)
                cb_getUrl = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetUrl));
            return cb_getUrl;
        }

        /// <summary>
        /// Java path to a .NET override of the URL getter.
        /// </summary>
        static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Url);
        }

        /// <summary>
        /// Read-only. Writing goes through SetUrl, which also takes the database.
        /// </summary>
        public virtual unsafe string Url {
            [Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
            get {
                const string __id = "getUrl.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetUsernameHandler ()
        {
            if (cb_getUsername == null)
                cb_getUsername = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetUsername));
            return cb_getUsername;
        }

        /// <summary>
        /// Java path to a .NET override of the user name getter.
        /// </summary>
        static IntPtr n_GetUsername (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Username);
        }

        /// <summary>
        /// Read-only. Writing goes through SetUsername with the database.
        /// </summary>
        public virtual unsafe string Username {
            [Register ("getUsername", "()Ljava/lang/String;", "GetGetUsernameHandler")]
            get {
                const string __id = "getUsername.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static, so it needs no entry instance. It sends a Java call with a single Date and
        /// returns the Java boolean. A null date is passed as a null reference and does not fail on
        /// this side.
        /// </summary>
        [Register ("IsNever", "(Ljava/util/Date;)Z", "")]
        public static unsafe bool IsNever (Date date)
        {
            const string __id = "IsNever.(Ljava/util/Date;)Z";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((date == null) ? IntPtr.Zero : ((Java.Lang.Object) date).Handle);
                // Static method dispatch has no threshold choice because static calls are never
                // virtual.
                return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
            } finally {
                GC.KeepAlive (date);
            }
        }

        static Delegate GetCloneHandler ()
        {
            if (cb_clone == null)
                cb_clone = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Clone));
            return cb_clone;
        }

        /// <summary>
        /// The override's clone goes back to Java as a local reference. If the override returns a
        /// .NET object with no Java peer, ToLocalJniHandle has no existing Java object to point at.
        /// </summary>
        static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Clone ());
        }

        /// <summary>
        /// Returns the Java object as a plain Java.Lang.Object. A caller that wants a PwEntryV3
        /// must convert it with JavaCast&lt;PwEntryV3&gt;() rather than a C# cast when the
        /// wrapper's .NET type is not already PwEntryV3.
        /// </summary>
        [Register ("clone", "()Ljava/lang/Object;", "GetCloneHandler")]
        public virtual unsafe Java.Lang.Object Clone ()
        {
            const string __id = "clone.()Ljava/lang/Object;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetExpiresHandler ()
        {
            if (cb_expires == null)
                cb_expires = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_Expires));
            return cb_expires;
        }

        /// <summary>
        /// Returns a boolean straight back to Java; no reference handling is needed.
        /// </summary>
        static bool n_Expires (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Expires ();
        }

        /// <summary>
        /// Java call that reports whether the entry expires. It is separate from ExpiryTime, so a
        /// maintainer who changes expiry through the property should read this method again rather
        /// than assume the two agree.
        /// </summary>
        [Register ("expires", "()Z", "GetExpiresHandler")]
        public virtual unsafe bool Expires ()
        {
            const string __id = "expires.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
        }

        static Delegate GetGetBinaryDataHandler ()
        {
            if (cb_getBinaryData == null)
                cb_getBinaryData = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetBinaryData));
            return cb_getBinaryData;
        }

        /// <summary>
        /// The override's byte array is copied into a new Java array for the Java caller, so later
        /// changes to the .NET array do not reach Java.
        /// </summary>
        static IntPtr n_GetBinaryData (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.GetBinaryData ());
        }

        /// <summary>
        /// GetArray copies the Java array's contents into a new .NET byte[]. Changing the returned
        /// array never changes the entry; a null Java array comes back as null.
        /// </summary>
        [Register ("getBinaryData", "()[B", "GetGetBinaryDataHandler")]
        public virtual unsafe byte[] GetBinaryData ()
        {
            const string __id = "getBinaryData.()[B";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        /// <summary>
        /// Static factory taking a parent group. It is a Java method, so which concrete class the
        /// returned object has is decided in Java, and the wrapper is built to match the returned
        /// object.
        /// </summary>
        [Register ("getInstance", "(Lcom/keepassdroid/database/PwGroupV3;)Lcom/keepassdroid/database/PwEntryV3;", "")]
        public static unsafe PwEntryV3 GetInstance (PwGroupV3 parent)
        {
            const string __id = "getInstance.(Lcom/keepassdroid/database/PwGroupV3;)Lcom/keepassdroid/database/PwEntryV3;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : parent.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return Java.Lang.Object.GetObject<PwEntryV3> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (parent);
            }
        }

        /// <summary>
        /// Same factory with the two flags passed unchanged to the Java method, matching the
        /// three-argument constructor.
        /// </summary>
        [Register ("getInstance", "(Lcom/keepassdroid/database/PwGroupV3;ZZ)Lcom/keepassdroid/database/PwEntryV3;", "")]
        public static unsafe PwEntryV3 GetInstance (PwGroupV3 parent, bool initId, bool initDates)
        {
            const string __id = "getInstance.(Lcom/keepassdroid/database/PwGroupV3;ZZ)Lcom/keepassdroid/database/PwEntryV3;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : parent.Handle);
                __args [1] = new JniArgumentValue (initId);
                __args [2] = new JniArgumentValue (initDates);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return Java.Lang.Object.GetObject<PwEntryV3> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (parent);
            }
        }

        static Delegate GetGetPasswordBytesHandler ()
        {
            if (cb_getPasswordBytes == null)
                cb_getPasswordBytes = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPasswordBytes));
            return cb_getPasswordBytes;
        }

        /// <summary>
        /// Copies the override's password bytes into a fresh Java array for the caller.
        /// </summary>
        static IntPtr n_GetPasswordBytes (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.GetPasswordBytes ());
        }

        /// <summary>
        /// Returns a .NET copy of the password bytes. Clearing this copy leaves the Java-side bytes
        /// as they are.
        /// </summary>
        [Register ("getPasswordBytes", "()[B", "GetGetPasswordBytesHandler")]
        public virtual unsafe byte[] GetPasswordBytes ()
        {
            const string __id = "getPasswordBytes.()[B";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        static Delegate GetPopulateBlankFields_Lcom_keepassdroid_database_PwDatabaseV3_Handler ()
        {
            if (cb_populateBlankFields_Lcom_keepassdroid_database_PwDatabaseV3_ == null)
                cb_populateBlankFields_Lcom_keepassdroid_database_PwDatabaseV3_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_PopulateBlankFields_Lcom_keepassdroid_database_PwDatabaseV3_));
            return cb_populateBlankFields_Lcom_keepassdroid_database_PwDatabaseV3_;
        }

        /// <summary>
        /// Java path into a .NET override of PopulateBlankFields. The database wrapper is looked up
        /// without taking the caller's reference.
        /// </summary>
        static void n_PopulateBlankFields_Lcom_keepassdroid_database_PwDatabaseV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_db)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var db = Java.Lang.Object.GetObject<PwDatabaseV3> (native_db, JniHandleOwnership.DoNotTransfer);
            __this.PopulateBlankFields (db);
        }

        /// <summary>
        /// Forwards to Java with the database handle. A null db reaches Java as a null reference;
        /// nothing on this side checks it.
        /// </summary>
        [Register ("populateBlankFields", "(Lcom/keepassdroid/database/PwDatabaseV3;)V", "GetPopulateBlankFields_Lcom_keepassdroid_database_PwDatabaseV3_Handler")]
        public virtual unsafe void PopulateBlankFields (PwDatabaseV3 db)
        {
            const string __id = "populateBlankFields.(Lcom/keepassdroid/database/PwDatabaseV3;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((db == null) ? IntPtr.Zero : db.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (db);
            }
        }

        static Delegate GetSetBinaryData_arrayBIIHandler ()
        {
            if (cb_setBinaryData_arrayBII == null)
                cb_setBinaryData_arrayBII = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLII_V (n_SetBinaryData_arrayBII));
            return cb_setBinaryData_arrayBII;
        }

        /// <summary>
        /// Java-to-.NET path for setBinaryData. The Java array is copied into a .NET array, the
        /// override runs on that copy, and the result is copied back. For example, an override that
        /// zeroes the buffer leaves the caller's Java array zeroed as well.
        /// </summary>
        static void n_SetBinaryData_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_buf, int offset, int len)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer, because the array reference belongs to the Java caller. A null Java
            // array gives a null buf here.
            var buf = (byte[]) JNIEnv.GetArray (native_buf, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.SetBinaryData (buf, offset, len);
            // The copy back is skipped when buf is null, since there is no array to write into.
            if (buf != null)
                JNIEnv.CopyArray (buf, native_buf);
        }

        /// <summary>
        /// The whole .NET buffer is copied into a new Java array, and offset and len go across
        /// unchanged, so they refer to the same positions. For example, buf of 8 bytes with offset
        /// 2 and len 4 names indices 2 through 5 in both copies.
        /// </summary>
        [Register ("setBinaryData", "([BII)V", "GetSetBinaryData_arrayBIIHandler")]
        public virtual unsafe void SetBinaryData (byte[] buf, int offset, int len)
        {
            const string __id = "setBinaryData.([BII)V";
            // Creates a Java array holding a copy of buf and returns a local reference that this
            // method owns.
            IntPtr native_buf = JNIEnv.NewArray (buf);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_buf);
                __args [1] = new JniArgumentValue (offset);
                __args [2] = new JniArgumentValue (len);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // A null buf has no array to copy back into, so the copy and the release both
                // happen only when buf is non-null.
                if (buf != null) {
                    // Copies all Java array contents back into buf after the call, so any change
                    // the Java method made to the buffer shows up in the caller's array.
                    JNIEnv.CopyArray (native_buf, buf);
                    // Releases the local reference only after the copy back, since the copy reads
                    // from it.
                    JNIEnv.DeleteLocalRef (native_buf);
                }
                // Keeps the managed array reachable until the copy back has finished.
                GC.KeepAlive (buf);
            }
        }

        static Delegate GetSetExpires_ZHandler ()
        {
            if (cb_setExpires_Z == null)
                cb_setExpires_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetExpires_Z));
            return cb_setExpires_Z;
        }

        static void n_SetExpires_Z (IntPtr jnienv, IntPtr native__this, bool expires)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetExpires (expires);
        }

        /// <summary>
        /// A boolean goes straight into the argument block; there are no references to release, so
        /// no try/finally is needed.
        /// </summary>
        [Register ("setExpires", "(Z)V", "GetSetExpires_ZHandler")]
        public virtual unsafe void SetExpires (bool expires)
        {
            const string __id = "setExpires.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (expires);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        static Delegate GetSetNotes_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_Handler ()
        {
            if (cb_setNotes_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_ == null)
                cb_setNotes_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SetNotes_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_));
            return cb_setNotes_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_;
        }

        /// <summary>
        /// Java-to-.NET path for setNotes. Both arguments are wrapped without taking the caller's
        /// references, and the override receives a .NET string copy of the Java text.
        /// </summary>
        static void n_SetNotes_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_notes, IntPtr native_db)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var notes = JNIEnv.GetString (native_notes, JniHandleOwnership.DoNotTransfer);
            var db = Java.Lang.Object.GetObject<PwDatabaseV3> (native_db, JniHandleOwnership.DoNotTransfer);
            __this.SetNotes (notes, db);
        }

        /// <summary>
        /// Sets the notes through the Java method, passing the database along with the text. The
        /// Notes property is read-only, so this is the only way this binding changes the notes.
        /// </summary>
        [Register ("setNotes", "(Ljava/lang/String;Lcom/keepassdroid/database/PwDatabaseV3;)V", "GetSetNotes_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_Handler")]
        public virtual unsafe void SetNotes (string notes, PwDatabaseV3 db)
        {
            const string __id = "setNotes.(Ljava/lang/String;Lcom/keepassdroid/database/PwDatabaseV3;)V";
            // A new Java string copied from notes; null becomes a null reference. This method owns
            // the local reference until the finally block.
            IntPtr native_notes = JNIEnv.NewString (notes);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_notes);
                __args [1] = new JniArgumentValue ((db == null) ? IntPtr.Zero : db.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // The string's local reference is released whether the call succeeds or throws.
                // The database needs only KeepAlive, because its handle was borrowed and not
                // created.
                JNIEnv.DeleteLocalRef (native_notes);
                GC.KeepAlive (db);
            }
        }

        static Delegate GetSetPassword_arrayBIIHandler ()
        {
            if (cb_setPassword_arrayBII == null)
                cb_setPassword_arrayBII = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLII_V (n_SetPassword_arrayBII));
            return cb_setPassword_arrayBII;
        }

        /// <summary>
        /// Same copy-in, call, copy-back pattern as n_SetBinaryData, so a .NET override of
        /// SetPassword sees the Java buffer and can change it.
        /// </summary>
        static void n_SetPassword_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_buf, int offset, int len)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var buf = (byte[]) JNIEnv.GetArray (native_buf, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.SetPassword (buf, offset, len);
            if (buf != null)
                JNIEnv.CopyArray (buf, native_buf);
        }

        /// <summary>
        /// Password set from a byte range. The whole buffer is copied to Java, offset and len go
        /// across unchanged, and the buffer is copied back afterwards. It does not take a database,
        /// unlike the string overload.
        /// </summary>
        [Register ("setPassword", "([BII)V", "GetSetPassword_arrayBIIHandler")]
        public virtual unsafe void SetPassword (byte[] buf, int offset, int len)
        {
            const string __id = "setPassword.([BII)V";
            IntPtr native_buf = JNIEnv.NewArray (buf);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_buf);
                __args [1] = new JniArgumentValue (offset);
                __args [2] = new JniArgumentValue (len);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                if (buf != null) {
                    // After the call the Java array's bytes overwrite buf, so buf ends up matching
                    // the Java copy.
                    JNIEnv.CopyArray (native_buf, buf);
                    JNIEnv.DeleteLocalRef (native_buf);
                }
                GC.KeepAlive (buf);
            }
        }

        static Delegate GetSetPassword_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_Handler ()
        {
            if (cb_setPassword_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_ == null)
                cb_setPassword_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SetPassword_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_));
            return cb_setPassword_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_;
        }

        /// <summary>
        /// Java path into a .NET override of the string password setter. The override gets a .NET
        /// string copy of the Java text and a wrapper for the database.
        /// </summary>
        static void n_SetPassword_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pass, IntPtr native_db)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var pass = JNIEnv.GetString (native_pass, JniHandleOwnership.DoNotTransfer);
            var db = Java.Lang.Object.GetObject<PwDatabaseV3> (native_db, JniHandleOwnership.DoNotTransfer);
            __this.SetPassword (pass, db);
        }

        /// <summary>
        /// Password set from text along with the owning database. A null pass reaches Java as a
        /// null reference.
        /// </summary>
        [Register ("setPassword", "(Ljava/lang/String;Lcom/keepassdroid/database/PwDatabaseV3;)V", "GetSetPassword_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_Handler")]
        public virtual unsafe void SetPassword (string pass, PwDatabaseV3 db)
        {
            const string __id = "setPassword.(Ljava/lang/String;Lcom/keepassdroid/database/PwDatabaseV3;)V";
            IntPtr native_pass = JNIEnv.NewString (pass);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_pass);
                __args [1] = new JniArgumentValue ((db == null) ? IntPtr.Zero : db.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_pass);
                GC.KeepAlive (db);
            }
        }

        static Delegate GetSetTitle_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_Handler ()
        {
            if (cb_setTitle_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_ == null)
                cb_setTitle_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SetTitle_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_));
            return cb_setTitle_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_;
        }

        /// <summary>
        /// Java-to-.NET path for setTitle, wrapping both arguments without taking the caller's
        /// references.
        /// </summary>
        static void n_SetTitle_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title, IntPtr native_db)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
            var db = Java.Lang.Object.GetObject<PwDatabaseV3> (native_db, JniHandleOwnership.DoNotTransfer);
            __this.SetTitle (title, db);
        }

        /// <summary>
        /// Title set through Java along with the database. This is the only title setter here;
        /// DisplayTitle and Title are both read-only.
        /// </summary>
        [Register ("setTitle", "(Ljava/lang/String;Lcom/keepassdroid/database/PwDatabaseV3;)V", "GetSetTitle_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_Handler")]
        public virtual unsafe void SetTitle (string title, PwDatabaseV3 db)
        {
            const string __id = "setTitle.(Ljava/lang/String;Lcom/keepassdroid/database/PwDatabaseV3;)V";
            IntPtr native_title = JNIEnv.NewString (title);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_title);
                __args [1] = new JniArgumentValue ((db == null) ? IntPtr.Zero : db.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_title);
                GC.KeepAlive (db);
            }
        }

        static Delegate GetSetUrl_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_Handler ()
        {
            if (cb_setUrl_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_ == null)
                cb_setUrl_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SetUrl_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_));
            return cb_setUrl_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_;
        }

        /// <summary>
        /// Java-to-.NET path for setUrl.
        /// </summary>
        static void n_SetUrl_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_db)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            var db = Java.Lang.Object.GetObject<PwDatabaseV3> (native_db, JniHandleOwnership.DoNotTransfer);
            __this.SetUrl (url, db);
        }

        /// <summary>
        /// URL set through Java with the database. The string's local reference is freed in
        /// finally, and the database wrapper is kept alive for the call.
        /// </summary>
        [Register ("setUrl", "(Ljava/lang/String;Lcom/keepassdroid/database/PwDatabaseV3;)V", "GetSetUrl_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_Handler")]
        public virtual unsafe void SetUrl (string url, PwDatabaseV3 db)
        {
            const string __id = "setUrl.(Ljava/lang/String;Lcom/keepassdroid/database/PwDatabaseV3;)V";
            IntPtr native_url = JNIEnv.NewString (url);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_url);
                __args [1] = new JniArgumentValue ((db == null) ? IntPtr.Zero : db.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                GC.KeepAlive (db);
            }
        }

        static Delegate GetSetUsername_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_Handler ()
        {
            if (cb_setUsername_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_ == null)
                cb_setUsername_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SetUsername_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_));
            return cb_setUsername_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_;
        }

        /// <summary>
        /// Java-to-.NET path for setUsername.
        /// </summary>
        static void n_SetUsername_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_user, IntPtr native_db)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var user = JNIEnv.GetString (native_user, JniHandleOwnership.DoNotTransfer);
            var db = Java.Lang.Object.GetObject<PwDatabaseV3> (native_db, JniHandleOwnership.DoNotTransfer);
            __this.SetUsername (user, db);
        }

        /// <summary>
        /// User name set through Java with the database. It follows the same string and reference
        /// handling as SetTitle and SetUrl.
        /// </summary>
        [Register ("setUsername", "(Ljava/lang/String;Lcom/keepassdroid/database/PwDatabaseV3;)V", "GetSetUsername_Ljava_lang_String_Lcom_keepassdroid_database_PwDatabaseV3_Handler")]
        public virtual unsafe void SetUsername (string user, PwDatabaseV3 db)
        {
            const string __id = "setUsername.(Ljava/lang/String;Lcom/keepassdroid/database/PwDatabaseV3;)V";
            IntPtr native_user = JNIEnv.NewString (user);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_user);
                __args [1] = new JniArgumentValue ((db == null) ? IntPtr.Zero : db.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_user);
                GC.KeepAlive (db);
            }
        }

        static Delegate GetTouch_ZZHandler ()
        {
            if (cb_touch_ZZ == null)
                cb_touch_ZZ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZZ_V (n_Touch_ZZ));
            return cb_touch_ZZ;
        }

        /// <summary>
        /// Passes the two Java booleans unchanged to the .NET override.
        /// </summary>
        static void n_Touch_ZZ (IntPtr jnienv, IntPtr native__this, bool modified, bool touchParents)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Touch (modified, touchParents);
        }

        /// <summary>
        /// Both flags go to the Java touch method unchanged. How they affect the dates is decided
        /// by that method, not here; the TLastMod and TLastAccess fields are never written on the
        /// .NET side.
        /// </summary>
        [Register ("touch", "(ZZ)V", "GetTouch_ZZHandler")]
        public virtual unsafe void Touch (bool modified, bool touchParents)
        {
            const string __id = "touch.(ZZ)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (modified);
            __args [1] = new JniArgumentValue (touchParents);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        static Delegate GetTouchLocationHandler ()
        {
            if (cb_touchLocation == null)
                cb_touchLocation = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_TouchLocation));
            return cb_touchLocation;
        }

        /// <summary>
        /// Java path into a .NET override of TouchLocation; it takes no arguments and returns
        /// nothing.
        /// </summary>
        static void n_TouchLocation (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PwEntryV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.TouchLocation ();
        }

        /// <summary>
        /// Calls the Java touchLocation with no arguments. It dispatches like the other virtual
        /// calls, so a subclass calling base reaches the Java code without recursion.
        /// </summary>
        [Register ("touchLocation", "()V", "GetTouchLocationHandler")]
        public virtual unsafe void TouchLocation ()
        {
            const string __id = "touchLocation.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }
    }
}
