/*
 * Exposes a Java enum of database compression algorithms to managed code through JNI, with no enum
 * logic of its own. A single JniPeerMembers table, built once from the Java class name, backs
 * every call: static properties read the None and Gzip constants, FromId and ValueOf call Java
 * lookups, and Id reads and writes the id field on the Java object. Each returned Java reference
 * is wrapped as a managed peer that takes over the local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Keepassdroid.Database {
    [global::Android.Runtime.Register ("com/keepassdroid/database/PwCompressionAlgorithm", DoNotGenerateAcw=true)]
    public sealed class PwCompressionAlgorithm : global::Java.Lang.Enum {

        /// <summary>
        /// Caches the Java class lookup and member IDs for this type. Every field read and method
        /// call below resolves through it by a name-and-signature string, so those strings must
        /// match the Java declarations exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/keepassdroid/database/PwCompressionAlgorithm", typeof (PwCompressionAlgorithm));

        /// <summary>
        /// Raw JNI handle of the Java class, for code in this assembly that needs the class
        /// reference itself.
        /// </summary>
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
        protected override  IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
        /// takes ownership of javaReference.
        /// </summary>
        internal PwCompressionAlgorithm (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }


        [global::Android.Runtime.Register ("fromId", "(I)Lcom/keepassdroid/database/PwCompressionAlgorithm;", "")]
        public static unsafe global::Com.Keepassdroid.Database.PwCompressionAlgorithm FromId (int num)
        {
            const string __id = "fromId.(I)Lcom/keepassdroid/database/PwCompressionAlgorithm;";
            // One JNI argument slot on the stack holds the int id, so no heap allocation is needed
            // per call.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (num);
            var __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            // TransferLocalRef hands the returned local reference to the wrapper, so the JNI local
            // reference is not left behind.
            return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwCompressionAlgorithm> (__result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Holds the count as a compile-time value; reading it does not query the Java side.
        /// </summary>
        [Register ("count")]
        public const int Count = (int) 2;


        /// <summary>
        /// Backed by the Java instance field id, not by managed state. Because each Java enum
        /// constant is a single shared object, the setter changes the id seen by every holder of
        /// that constant.
        /// </summary>
        [global::Android.Runtime.Register ("id")]
        public int Id {
            get {
                const string __id = "id.I";

                return _members.InstanceFields.GetInt32Value (__id, this);
            }

            set {
                const string __id = "id.I";

                _members.InstanceFields.SetValue (__id, this, value);
            }
        }


        [Register ("None")]
        public static global::Com.Keepassdroid.Database.PwCompressionAlgorithm None {
            get {
                // Each read fetches the static field again and wraps it; the text after the dot is
                // the field's JNI type signature.
                const string __id = "None.Lcom/keepassdroid/database/PwCompressionAlgorithm;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwCompressionAlgorithm> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("Gzip")]
        public static global::Com.Keepassdroid.Database.PwCompressionAlgorithm Gzip {
            get {
                const string __id = "Gzip.Lcom/keepassdroid/database/PwCompressionAlgorithm;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwCompressionAlgorithm> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwCompressionAlgorithm']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/keepassdroid/database/PwCompressionAlgorithm;", "")]
        public static unsafe global::Com.Keepassdroid.Database.PwCompressionAlgorithm ValueOf (string name)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/keepassdroid/database/PwCompressionAlgorithm;";
            // Creates a new Java string local reference from the managed string, which must be
            // released by hand.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                var __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwCompressionAlgorithm> (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs even when the Java call throws, for example on a name with no matching
                // constant, so the Java string reference is always freed.
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwCompressionAlgorithm']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/keepassdroid/database/PwCompressionAlgorithm;", "")]
        public static unsafe global::Com.Keepassdroid.Database.PwCompressionAlgorithm[] Values ()
        {
            const string __id = "values.()[Lcom/keepassdroid/database/PwCompressionAlgorithm;";
            // The Java values method takes no arguments, so null is passed instead of an argument
            // buffer.
            var __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // Converts the returned Java array into a managed array of wrappers, taking over the
            // array's local reference.
            return (global::Com.Keepassdroid.Database.PwCompressionAlgorithm[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Keepassdroid.Database.PwCompressionAlgorithm));
        }

    }
}
