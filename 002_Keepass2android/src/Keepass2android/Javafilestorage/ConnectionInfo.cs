/*
 * Wraps a Java holder of three public String fields: address, user name and password. Each
 * property reads or writes its Java field directly through JNI field access, using two helpers
 * that convert between managed and Java strings and free the temporary references.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
#nullable enable

namespace Keepass2android.Javafilestorage;

[Register("keepass2android/javafilestorage/ConnectionInfo", DoNotGenerateAcw = true)]
public class ConnectionInfo : Java.Lang.Object
{
    private static readonly JniPeerMembers _members = new XAPeerMembers ("keepass2android/javafilestorage/ConnectionInfo", typeof (ConnectionInfo));

    [Register ("password")]
    public string? Password {
        // The key names the Java field and its type descriptor, here the String field password.
        get => GetStringField ("password.Ljava/lang/String;");
        set => SetStringField ("password.Ljava/lang/String;", value);
    }

    [Register ("URL")]
    public string? Url {
        // The Java field is spelled URL in capitals, so the key differs from the property name.
        get => GetStringField ("URL.Ljava/lang/String;");
        set => SetStringField ("URL.Ljava/lang/String;", value);
    }

    [Register ("username")]
    public string? Username {
        get => GetStringField ("username.Ljava/lang/String;");
        set => SetStringField ("username.Ljava/lang/String;", value);
    }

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

    protected ConnectionInfo (IntPtr javaReference, JniHandleOwnership transfer)
        : base (javaReference, transfer)
    {
    }

    [Register (".ctor", "()V", "")]
    public unsafe ConnectionInfo ()
        : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (Handle != IntPtr.Zero)
            return;

        // No arguments are passed, matching the parameterless Java constructor ()V.
        var reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
        SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
    }

    private string? GetStringField (string encodedMember)
    {
        var reference = _members.InstanceFields.GetObjectValue (encodedMember, this);
        // TransferLocalRef lets GetString free the local reference returned by the field read once
        // the text is copied.
        return JNIEnv.GetString (reference.Handle, JniHandleOwnership.TransferLocalRef);
    }

    private void SetStringField (string encodedMember, string? value)
    {
        // The Java field keeps its own reference to the new string, so deleting this local
        // reference afterwards releases only the temporary handle.
        IntPtr nativeValue = JNIEnv.NewString (value);
        try {
            _members.InstanceFields.SetValue (encodedMember, this, new JniObjectReference (nativeValue, JniObjectReferenceType.Invalid));
        } finally {
            JNIEnv.DeleteLocalRef (nativeValue);
        }
    }
}
