/*
 * Gives managed code a concrete peer for a Java GoogleDriveBaseFileStorage object that has no
 * closer C# wrapper. Both string properties forward to the Java getters through
 * InvokeAbstractObjectMethod, which dispatches on the live Java object's class, and then convert
 * the returned reference to a C# string.
 */
using Android.Runtime;
using System;
using System.Text;

namespace Keepass2android.Javafilestorage
{
    [global::Android.Runtime.Register("keepass2android/javafilestorage/GoogleDriveBaseFileStorage", DoNotGenerateAcw = true)]
    internal class GoogleDriveBaseFileStorageInvoker : GoogleDriveBaseFileStorage
    {
        /// <summary>
        /// Peer metadata is keyed to the Java base class name; JniPeerMembers and ThresholdType
        /// both expose it, so the runtime resolves method IDs against this class.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("keepass2android/javafilestorage/GoogleDriveBaseFileStorage", typeof(GoogleDriveBaseFileStorageInvoker));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java handle; transfer tells the base whether this peer takes over that
        /// reference or leaves it to the caller.
        /// </summary>
        public GoogleDriveBaseFileStorageInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override unsafe string ScopeString
        {
            [global::Android.Runtime.Register("getScopeString", "()Ljava/lang/String;", "GetGetScopeStringHandler")]
            get
            {
                const string __id = "getScopeString.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // TransferLocalRef makes GetString release the local reference once the string has
                // been read, so repeated property reads don't accumulate references.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public override unsafe string ProtocolId
        {
            [global::Android.Runtime.Register("getProtocolId", "()Ljava/lang/String;", "GetGetProtocolIdHandler")]
            get
            {
                const string __id = "getProtocolId.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
