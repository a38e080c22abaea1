/*
 * Exposes a Java enum to C# through JNI. Each static property reads a named static field of the
 * Java class and wraps the returned reference in a managed object. ValueOf and Values call the
 * Java enum's own static methods. Every member resolves its field or method through one shared
 * peer-members table, keyed by the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Keepassdroid.Database;

[Register("com/keepassdroid/database/PwEncryptionAlgorithm", DoNotGenerateAcw = true)]
public sealed class PwEncryptionAlgorithm : Java.Lang.Enum {
	[Register ("Rjindal")]
	public static PwEncryptionAlgorithm Rjindal {
		get {
			// The field is found by its name plus JNI type signature. TransferLocalRef hands the
			// local reference over to the returned wrapper.
			return GetObject<PwEncryptionAlgorithm> (_members.StaticFields.GetObjectValue ("Rjindal.Lcom/keepassdroid/database/PwEncryptionAlgorithm;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("Twofish")]
	public static PwEncryptionAlgorithm Twofish {
		get {
			return GetObject<PwEncryptionAlgorithm> (_members.StaticFields.GetObjectValue ("Twofish.Lcom/keepassdroid/database/PwEncryptionAlgorithm;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
	/// <summary>
	/// The new modifier hides the inherited class_ref, so this member yields this enum's class
	/// handle rather than Java.Lang.Enum's.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	internal PwEncryptionAlgorithm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

	/// <summary>
	/// Every member above looks up fields and methods against this JNI class path, so changing it
	/// breaks every lookup.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/keepassdroid/database/PwEncryptionAlgorithm", typeof (PwEncryptionAlgorithm));

	[Register ("valueOf", "(Ljava/lang/String;)Lcom/keepassdroid/database/PwEncryptionAlgorithm;", "")]
	public static unsafe PwEncryptionAlgorithm ValueOf (string name)
	{
		// The managed string is copied into a Java string, and the finally block deletes its local
		// reference even if the call throws.
		IntPtr native_name = JNIEnv.NewString (name);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/keepassdroid/database/PwEncryptionAlgorithm;", __args);
			return GetObject<PwEncryptionAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

	[Register ("values", "()[Lcom/keepassdroid/database/PwEncryptionAlgorithm;", "")]
	public static unsafe PwEncryptionAlgorithm[] Values ()
	{
		// Null is passed as the argument list because values takes no arguments. GetArray turns
		// the Java array into managed wrappers of the given type.
		return (PwEncryptionAlgorithm[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/keepassdroid/database/PwEncryptionAlgorithm;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (PwEncryptionAlgorithm));
	}
}
