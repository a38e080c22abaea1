/*
 * Wraps a Java result holder that carries either a value or an exception from an asynchronous
 * operation. One constructor stores an exception, the other a value, and both build the Java
 * object in the same allocate, adopt, initialize order. The Error and Result getters call the Java
 * getters, while the n_ callbacks and their cached delegates route Java calls back into managed
 * overrides of those properties, so Java sees a managed subclass's values.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
#nullable enable

namespace Keepass2android.Javafilestorage;

[Register("keepass2android/javafilestorage/AsyncTaskResult", DoNotGenerateAcw = true)]
[Java.Interop.JavaTypeParameters(new[] { "T" })]
public class AsyncTaskResult : Java.Lang.Object
{
    private const string ErrorCtorSignature = "(Ljava/lang/Exception;)V";
    private const string ResultCtorSignature = "(Ljava/lang/Object;)V";

    // Built on first use and then reused each time the matching Java method is registered.
    private static Delegate? cb_getError;
    private static Delegate? cb_getResult;

    private static readonly JniPeerMembers _members = new XAPeerMembers ("keepass2android/javafilestorage/AsyncTaskResult", typeof (AsyncTaskResult));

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

    protected AsyncTaskResult (IntPtr javaReference, JniHandleOwnership transfer)
        : base (javaReference, transfer)
    {
    }

    [Register (".ctor", ErrorCtorSignature, "")]
    public unsafe AsyncTaskResult (Java.Lang.Exception? error)
        : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (Handle != IntPtr.Zero)
            return;

        try {
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            // The exception's existing handle is passed without a new local reference, so only
            // error itself must stay alive, which the finally block ensures.
            args [0] = new JniArgumentValue (error == null ? IntPtr.Zero : ((Java.Lang.Throwable) error).Handle);
            var reference = _members.InstanceMethods.StartCreateInstance (ErrorCtorSignature, GetType (), args);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (ErrorCtorSignature, this, args);
        } finally {
            GC.KeepAlive (error);
        }
    }

    [Register (".ctor", ResultCtorSignature, "")]
    public unsafe AsyncTaskResult (Java.Lang.Object? result)
        : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (Handle != IntPtr.Zero)
            return;

        // Creates a new local reference that the finally block deletes once the constructor call
        // has returned.
        IntPtr nativeResult = JNIEnv.ToLocalJniHandle (result);
        try {
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (nativeResult);
            var reference = _members.InstanceMethods.StartCreateInstance (ResultCtorSignature, GetType (), args);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (ResultCtorSignature, this, args);
        } finally {
            JNIEnv.DeleteLocalRef (nativeResult);
            GC.KeepAlive (result);
        }
    }

    private static Delegate GetGetErrorHandler ()
    {
        if (cb_getError == null)
            cb_getError = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetError));
        return cb_getError;
    }

    private static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
    {
        // Looks up the managed peer without taking ownership of native__this, which still belongs
        // to the JNI caller.
        var self = Java.Lang.Object.GetObject<AsyncTaskResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // Reads the virtual property so a managed override supplies the value, and hands Java a
        // new local reference that the caller then owns.
        return JNIEnv.ToLocalJniHandle (self!.Error);
    }

    public virtual unsafe Java.Lang.Exception? Error {
        [Register ("getError", "()Ljava/lang/Exception;", "GetGetErrorHandler")]
        get {
            // The key joins method name and JNI descriptor with a dot; the call dispatches
            // virtually, so a Java subclass's getError runs.
            var reference = _members.InstanceMethods.InvokeVirtualObjectMethod ("getError.()Ljava/lang/Exception;", this, null);
            // TransferLocalRef releases the returned local reference after wrapping; a null Java
            // result yields null.
            return Java.Lang.Object.GetObject<Java.Lang.Exception> (reference.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    private static Delegate GetGetResultHandler ()
    {
        if (cb_getResult == null)
            cb_getResult = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetResult));
        return cb_getResult;
    }

    private static IntPtr n_GetResult (IntPtr jnienv, IntPtr native__this)
    {
        var self = Java.Lang.Object.GetObject<AsyncTaskResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return JNIEnv.ToLocalJniHandle (self!.Result);
    }

    public virtual unsafe Java.Lang.Object? Result {
        [Register ("getResult", "()Ljava/lang/Object;", "GetGetResultHandler")]
        get {
            var reference = _members.InstanceMethods.InvokeVirtualObjectMethod ("getResult.()Ljava/lang/Object;", this, null);
            return Java.Lang.Object.GetObject<Java.Lang.Object> (reference.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
