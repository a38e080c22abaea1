/*
 * Wraps the Java DropboxV2AppFolderStorage class so managed code can create and hold it as a
 * subclass of the DropboxV2Storage wrapper. Both public constructors follow the same sequence:
 * turn the key and secret into Java strings, allocate the Java object for the runtime type, adopt
 * its reference as this wrapper's handle, run the matching Java constructor, then release the
 * temporary strings. The shared JniPeerMembers table resolves every signature against the
 * registered Java class.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Keepass2android.Javafilestorage;

[Register("keepass2android/javafilestorage/DropboxV2AppFolderStorage",
    DoNotGenerateAcw = true)]
public class DropboxV2AppFolderStorage : DropboxV2Storage
{
    /// <summary>
    /// JNI descriptor for a constructor taking a Context and two Strings and returning void; the
    /// second form adds a trailing Z, a boolean, for the clear flag.
    /// </summary>
    private const string CtorSignature = "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V";
    private const string CtorWithClearSignature = "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Z)V";

    private static readonly JniPeerMembers _members = new XAPeerMembers ("keepass2android/javafilestorage/DropboxV2AppFolderStorage", typeof (DropboxV2AppFolderStorage));

    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable (DebuggerBrowsableState.Never)]
    [EditorBrowsable (EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    [DebuggerBrowsable (DebuggerBrowsableState.Never)]
    [EditorBrowsable (EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable (DebuggerBrowsableState.Never)]
    [EditorBrowsable (EditorBrowsableState.Never)]
    protected override Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// The runtime uses this to wrap an existing Java object instead of creating one; transfer says
    /// whether the wrapper takes over javaReference.
    /// </summary>
    protected DropboxV2AppFolderStorage (IntPtr javaReference, JniHandleOwnership transfer)
        : base (javaReference, transfer)
    {
    }

    [Register (".ctor", CtorSignature, "")]
    public unsafe DropboxV2AppFolderStorage (Android.Content.Context ctx, string _appKey, string _appSecret)
        : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A nonzero handle means a Java peer is already attached, so building a second one would
        // replace it.
        if (Handle != IntPtr.Zero)
            return;

        IntPtr nativeAppKey = JNIEnv.NewString (_appKey);
        IntPtr nativeAppSecret = JNIEnv.NewString (_appSecret);
        try {
            JniArgumentValue* args = stackalloc JniArgumentValue [3];
            args [0] = new JniArgumentValue (ctx == null ? IntPtr.Zero : ((Java.Lang.Object) ctx).Handle);
            args [1] = new JniArgumentValue (nativeAppKey);
            args [2] = new JniArgumentValue (nativeAppSecret);
            // GetType() lets a managed subclass allocate its own registered Java type; the object
            // is only allocated here, so SetHandle must come before FinishCreateInstance runs the
            // constructor.
            var reference = _members.InstanceMethods.StartCreateInstance (CtorSignature, GetType (), args);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (CtorSignature, this, args);
        } finally {
            JNIEnv.DeleteLocalRef (nativeAppKey);
            JNIEnv.DeleteLocalRef (nativeAppSecret);
            // Keeps ctx reachable until the Java constructor returns, since args holds only its
            // raw handle.
            GC.KeepAlive (ctx);
        }
    }

    [Register (".ctor", CtorWithClearSignature, "")]
    public unsafe DropboxV2AppFolderStorage (Android.Content.Context ctx, string _appKey, string _appSecret, bool clearKeysOnStart)
        : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (Handle != IntPtr.Zero)
            return;

        IntPtr nativeAppKey = JNIEnv.NewString (_appKey);
        IntPtr nativeAppSecret = JNIEnv.NewString (_appSecret);
        try {
            JniArgumentValue* args = stackalloc JniArgumentValue [4];
            args [0] = new JniArgumentValue (ctx == null ? IntPtr.Zero : ((Java.Lang.Object) ctx).Handle);
            args [1] = new JniArgumentValue (nativeAppKey);
            args [2] = new JniArgumentValue (nativeAppSecret);
            // A bool argument becomes a JNI boolean, matching the Z in the signature.
            args [3] = new JniArgumentValue (clearKeysOnStart);
            var reference = _members.InstanceMethods.StartCreateInstance (CtorWithClearSignature, GetType (), args);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (CtorWithClearSignature, this, args);
        } finally {
            JNIEnv.DeleteLocalRef (nativeAppKey);
            JNIEnv.DeleteLocalRef (nativeAppSecret);
            GC.KeepAlive (ctx);
        }
    }
}
