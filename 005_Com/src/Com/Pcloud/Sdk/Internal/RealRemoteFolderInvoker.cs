/*
 * Wraps a Java remote-folder object so managed code can read its kind flags, permissions, dates,
 * name and ids, delete it, and compare it. Each Java method has three linked parts: a public
 * virtual member that calls Java through _members by a name-plus-signature id, a static getter
 * that caches a delegate and is named in the Register attribute, and a static n_ callback that
 * Java runs when a managed subclass overrides the member. The callback finds the managed peer for
 * the native this and calls the virtual member, so an override on either side is reached. Results
 * cross the boundary as JNI handles, strings or primitives.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace Com.Pcloud.Sdk.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pcloud.sdk.internal']/class[@name='RealRemoteFolder']"
	[global::Android.Runtime.Register ("com/pcloud/sdk/internal/RealRemoteFolder", DoNotGenerateAcw=true)]
	public class RealRemoteFolder : global::Java.Lang.Object {
		/// <summary>
		/// Binds this wrapper to the Java class by its JNI name; every call below resolves and
		/// caches its Java method id through this object, so the name must match the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pcloud/sdk/internal/RealRemoteFolder", typeof (RealRemoteFolder));

		/// <summary>
		/// Handle of the class reference held by _members, shared with other bindings in this
		/// assembly; _members owns it, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Method lookup for this type always starts at the RealRemoteFolder Java class, whatever
		/// the instance's actual subclass.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object, and transfer decides
		/// whether the wrapper takes over that reference. No public constructor is bound, so
		/// instances come only from Java results or from subclasses.
		/// </summary>
		protected RealRemoteFolder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for the isFile callback, created on first use. The null check is not locked, so
		/// concurrent first calls may each create one, and the last write is kept.
		/// </summary>
		static Delegate? cb_isFile;
		/// <summary>
		/// Named in the Register attribute on IsFile, so the runtime calls it when it registers a
		/// managed override of isFile with Java.
		/// </summary>
		static Delegate GetIsFileHandler ()
		{
			if (cb_isFile == null)
				cb_isFile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFile);
			return cb_isFile;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides IsFile. native__this is borrowed, so
		/// DoNotTransfer leaves its ownership with Java, and the ! assumes a managed peer is always
		/// found.
		/// </summary>
		static bool n_IsFile (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pcloud.Sdk.Internal.RealRemoteFolder __this = global::Java.Lang.Object.GetObject<global::Com.Pcloud.Sdk.Internal.RealRemoteFolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual property, so a managed override supplies the value Java
			// receives.
			return __this.IsFile;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pcloud.sdk.internal']/class[@name='RealRemoteFolder']/method[@name='isFile' and count(parameter)=0]"
		public virtual unsafe bool IsFile {
			[Register ("isFile", "()Z", "GetIsFileHandler")]
			get {
				// The id joins the Java name with its JNI signature; ()Z means no parameters and a
				// boolean result, and _members caches the method lookup under this key.
				const string __id = "isFile.()Z";
				// Virtual dispatch on the Java side reaches any Java override; the null argument
				// pointer matches the empty parameter list.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Same create-once cache as cb_isFile, here for isFolder.
		/// </summary>
		static Delegate? cb_isFolder;
		static Delegate GetIsFolderHandler ()
		{
			if (cb_isFolder == null)
				cb_isFolder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFolder);
			return cb_isFolder;
		}

		/// <summary>
		/// Borrowed this reference, resolved to its peer and answered through the virtual IsFolder.
		/// </summary>
		static bool n_IsFolder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pcloud.Sdk.Internal.RealRemoteFolder __this = global::Java.Lang.Object.GetObject<global::Com.Pcloud.Sdk.Internal.RealRemoteFolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsFolder;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pcloud.sdk.internal']/class[@name='RealRemoteFolder']/method[@name='isFolder' and count(parameter)=0]"
		public virtual unsafe bool IsFolder {
			[Register ("isFolder", "()Z", "GetIsFolderHandler")]
			get {
				const string __id = "isFolder.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Cached delegate for the isMine callback, built on first request.
		/// </summary>
		static Delegate? cb_isMine;
		static Delegate GetIsMineHandler ()
		{
			if (cb_isMine == null)
				cb_isMine = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsMine);
			return cb_isMine;
		}

		/// <summary>
		/// Java-side entry for a managed IsMine override; the result is the overriding property's
		/// value.
		/// </summary>
		static bool n_IsMine (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pcloud.Sdk.Internal.RealRemoteFolder __this = global::Java.Lang.Object.GetObject<global::Com.Pcloud.Sdk.Internal.RealRemoteFolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsMine;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pcloud.sdk.internal']/class[@name='RealRemoteFolder']/method[@name='isMine' and count(parameter)=0]"
		public virtual unsafe bool IsMine {
			[Register ("isMine", "()Z", "GetIsMineHandler")]
			get {
				const string __id = "isMine.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Cached delegate for the isShared callback, built on first request.
		/// </summary>
		static Delegate? cb_isShared;
		static Delegate GetIsSharedHandler ()
		{
			if (cb_isShared == null)
				cb_isShared = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsShared);
			return cb_isShared;
		}

		/// <summary>
		/// Java-side entry for a managed IsShared override, following the same lookup as n_IsFile.
		/// </summary>
		static bool n_IsShared (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pcloud.Sdk.Internal.RealRemoteFolder __this = global::Java.Lang.Object.GetObject<global::Com.Pcloud.Sdk.Internal.RealRemoteFolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsShared;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pcloud.sdk.internal']/class[@name='RealRemoteFolder']/method[@name='isShared' and count(parameter)=0]"
		public virtual unsafe bool IsShared {
			[Register ("isShared", "()Z", "GetIsSharedHandler")]
			get {
				const string __id = "isShared.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pcloud.sdk.internal']/class[@name='RealRemoteFolder']/method[@name='asFolder' and count(parameter)=0]"
		[Register ("asFolder", "()Lcom/pcloud/sdk/internal/RealRemoteFolder;", "")]
		public unsafe global::Com.Pcloud.Sdk.Internal.RealRemoteFolder? AsFolder ()
		{
			// No handler is registered for asFolder and the method is not virtual, so a managed
			// subclass cannot override it for Java callers.
			const string __id = "asFolder.()Lcom/pcloud/sdk/internal/RealRemoteFolder;";
			// A nonvirtual call runs RealRemoteFolder's own asFolder even on a subclass instance.
			// TransferLocalRef hands the returned local reference to the wrapper, which releases
			// it, and a null Java result gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Pcloud.Sdk.Internal.RealRemoteFolder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for canCreate; the permission checks below follow the same three-part
		/// pattern as the flags but are bound as methods.
		/// </summary>
		static Delegate? cb_canCreate;
		static Delegate GetCanCreateHandler ()
		{
			if (cb_canCreate == null)
				cb_canCreate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanCreate);
			return cb_canCreate;
		}

		/// <summary>
		/// Java-side entry for a managed CanCreate override.
		/// </summary>
		static bool n_CanCreate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pcloud.Sdk.Internal.RealRemoteFolder __this = global::Java.Lang.Object.GetObject<global::Com.Pcloud.Sdk.Internal.RealRemoteFolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CanCreate ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pcloud.sdk.internal']/class[@name='RealRemoteFolder']/method[@name='canCreate' and count(parameter)=0]"
		[Register ("canCreate", "()Z", "GetCanCreateHandler")]
		public virtual unsafe bool CanCreate ()
		{
			// ()Z again: no parameters, boolean permission result taken straight from Java.
			const string __id = "canCreate.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the canDelete callback.
		/// </summary>
		static Delegate? cb_canDelete;
		static Delegate GetCanDeleteHandler ()
		{
			if (cb_canDelete == null)
				cb_canDelete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanDelete);
			return cb_canDelete;
		}

		/// <summary>
		/// Java-side entry for a managed CanDelete override.
		/// </summary>
		static bool n_CanDelete (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pcloud.Sdk.Internal.RealRemoteFolder __this = global::Java.Lang.Object.GetObject<global::Com.Pcloud.Sdk.Internal.RealRemoteFolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CanDelete ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pcloud.sdk.internal']/class[@name='RealRemoteFolder']/method[@name='canDelete' and count(parameter)=0]"
		[Register ("canDelete", "()Z", "GetCanDeleteHandler")]
		public virtual unsafe bool CanDelete ()
		{
			const string __id = "canDelete.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the canModify callback.
		/// </summary>
		static Delegate? cb_canModify;
		static Delegate GetCanModifyHandler ()
		{
			if (cb_canModify == null)
				cb_canModify = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanModify);
			return cb_canModify;
		}

		/// <summary>
		/// Java-side entry for a managed CanModify override.
		/// </summary>
		static bool n_CanModify (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pcloud.Sdk.Internal.RealRemoteFolder __this = global::Java.Lang.Object.GetObject<global::Com.Pcloud.Sdk.Internal.RealRemoteFolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CanModify ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pcloud.sdk.internal']/class[@name='RealRemoteFolder']/method[@name='canModify' and count(parameter)=0]"
		[Register ("canModify", "()Z", "GetCanModifyHandler")]
		public virtual unsafe bool CanModify ()
		{
			const string __id = "canModify.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the canRead callback.
		/// </summary>
		static Delegate? cb_canRead;
		static Delegate GetCanReadHandler ()
		{
			if (cb_canRead == null)
				cb_canRead = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanRead);
			return cb_canRead;
		}

		/// <summary>
		/// Java-side entry for a managed CanRead override.
		/// </summary>
		static bool n_CanRead (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pcloud.Sdk.Internal.RealRemoteFolder __this = global::Java.Lang.Object.GetObject<global::Com.Pcloud.Sdk.Internal.RealRemoteFolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CanRead ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pcloud.sdk.internal']/class[@name='RealRemoteFolder']/method[@name='canRead' and count(parameter)=0]"
		[Register ("canRead", "()Z", "GetCanReadHandler")]
		public virtual unsafe bool CanRead ()
		{
			const string __id = "canRead.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for created; unlike the flag callbacks, this one returns a JNI handle
		/// instead of a bool.
		/// </summary>
		static Delegate? cb_created;
		static Delegate GetCreatedHandler ()
		{
			if (cb_created == null)
				cb_created = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Created);
			return cb_created;
		}

		/// <summary>
		/// Java calls this for a managed Created override.
		/// </summary>
		static IntPtr n_Created (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pcloud.Sdk.Internal.RealRemoteFolder __this = global::Java.Lang.Object.GetObject<global::Com.Pcloud.Sdk.Internal.RealRemoteFolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed Date back into a new local JNI reference for Java to take over; a
			// null result becomes a zero handle.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Created ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pcloud.sdk.internal']/class[@name='RealRemoteFolder']/method[@name='created' and count(parameter)=0]"
		[Register ("created", "()Ljava/util/Date;", "GetCreatedHandler")]
		public virtual unsafe global::Java.Util.Date? Created ()
		{
			// The signature's result is java.util.Date, so the value arrives as an object handle
			// rather than a primitive.
			const string __id = "created.()Ljava/util/Date;";
			// Wraps the returned Java Date and takes over its local reference; the result is null
			// when Java returns null.
			return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for the no-argument delete, kept apart from cb_delete_Z because the two overloads
		/// have different JNI signatures and callback shapes.
		/// </summary>
		static Delegate? cb_delete;
		static Delegate GetDeleteHandler ()
		{
			if (cb_delete == null)
				cb_delete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Delete);
			return cb_delete;
		}

		/// <summary>
		/// Java-side entry for a managed override of the no-argument Delete.
		/// </summary>
		static bool n_Delete (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pcloud.Sdk.Internal.RealRemoteFolder __this = global::Java.Lang.Object.GetObject<global::Com.Pcloud.Sdk.Internal.RealRemoteFolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Delete ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pcloud.sdk.internal']/class[@name='RealRemoteFolder']/method[@name='delete' and count(parameter)=0]"
		[Register ("delete", "()Z", "GetDeleteHandler")]
		public virtual unsafe bool Delete ()
		{
			// The result is whatever Java's delete returns; a Java exception raised during the
			// call surfaces as a managed exception from the invoke.
			const string __id = "delete.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Cache for the one-argument delete callback; its delegate shape carries the extra
		/// boolean.
		/// </summary>
		static Delegate? cb_delete_Z;
		static Delegate GetDelete_ZHandler ()
		{
			// The cast picks the delegate type that matches the three-argument n_Delete_Z.
			if (cb_delete_Z == null)
				cb_delete_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_Delete_Z);
			return cb_delete_Z;
		}

		/// <summary>
		/// recursively arrives already converted to bool and is passed unchanged to the managed
		/// overload.
		/// </summary>
		static bool n_Delete_Z (IntPtr jnienv, IntPtr native__this, bool recursively)
		{
			global::Com.Pcloud.Sdk.Internal.RealRemoteFolder __this = global::Java.Lang.Object.GetObject<global::Com.Pcloud.Sdk.Internal.RealRemoteFolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Delete (recursively);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pcloud.sdk.internal']/class[@name='RealRemoteFolder']/method[@name='delete' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("delete", "(Z)Z", "GetDelete_ZHandler")]
		public virtual unsafe bool Delete (bool recursively)
		{
			// (Z)Z means one boolean parameter and a boolean result; this key selects the
			// one-argument overload of Java delete.
			const string __id = "delete.(Z)Z";
			// One argument slot on the stack, released when the method returns, so there is
			// nothing to clean up.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The managed bool is stored as a JNI boolean in the only slot.
			__args [0] = new JniArgumentValue (recursively);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for Java's equals, used only when a managed subclass overrides Equals.
		/// </summary>
		static Delegate? cb_equals_Ljava_lang_Object_;
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		/// <summary>
		/// Both references are borrowed from Java; o may be null, and GetObject then yields null.
		/// </summary>
		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_o)
		{
			global::Com.Pcloud.Sdk.Internal.RealRemoteFolder __this = global::Java.Lang.Object.GetObject<global::Com.Pcloud.Sdk.Internal.RealRemoteFolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? o = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_o, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual Equals, so a managed override decides the answer Java gets.
			return __this.Equals (o);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pcloud.sdk.internal']/class[@name='RealRemoteFolder']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler")]
		public override unsafe bool Equals (global::Java.Lang.Object? o)
		{
			// Managed equality between wrappers is decided by the Java equals of this object's
			// class.
			const string __id = "equals.(Ljava/lang/Object;)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null o is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((o == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Keeps o reachable until the Java call returns, so its handle in __args cannot be
				// released mid-call.
				GC.KeepAlive (o);
			}
		}

		/// <summary>
		/// Cached delegate for folderId; its callback returns a 64-bit value directly.
		/// </summary>
		static Delegate? cb_folderId;
		static Delegate GetFolderIdHandler ()
		{
			if (cb_folderId == null)
				cb_folderId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_FolderId);
			return cb_folderId;
		}

		/// <summary>
		/// Java-side entry for a managed FolderId override.
		/// </summary>
		static long n_FolderId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pcloud.Sdk.Internal.RealRemoteFolder __this = global::Java.Lang.Object.GetObject<global::Com.Pcloud.Sdk.Internal.RealRemoteFolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FolderId ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pcloud.sdk.internal']/class[@name='RealRemoteFolder']/method[@name='folderId' and count(parameter)=0]"
		[Register ("folderId", "()J", "GetFolderIdHandler")]
		public virtual unsafe long FolderId ()
		{
			// ()J means no parameters and a 64-bit long result, which is why the Int64 invoke
			// reads it.
			const string __id = "folderId.()J";
			return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for Java's hashCode, which maps to the managed GetHashCode.
		/// </summary>
		static Delegate? cb_hashCode;
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
			return cb_hashCode;
		}

		/// <summary>
		/// Java-side entry for a managed GetHashCode override.
		/// </summary>
		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pcloud.Sdk.Internal.RealRemoteFolder __this = global::Java.Lang.Object.GetObject<global::Com.Pcloud.Sdk.Internal.RealRemoteFolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetHashCode ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pcloud.sdk.internal']/class[@name='RealRemoteFolder']/method[@name='hashCode' and count(parameter)=0]"
		[Register ("hashCode", "()I", "GetGetHashCodeHandler")]
		public override unsafe int GetHashCode ()
		{
			// Managed hash codes come from Java's hashCode, so hashing in managed collections uses
			// the same Java class as Equals.
			const string __id = "hashCode.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the id callback, which returns a Java string handle.
		/// </summary>
		static Delegate? cb_id;
		static Delegate GetIdHandler ()
		{
			if (cb_id == null)
				cb_id = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Id);
			return cb_id;
		}

		/// <summary>
		/// Java-side entry for a managed Id override.
		/// </summary>
		static IntPtr n_Id (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pcloud.Sdk.Internal.RealRemoteFolder __this = global::Java.Lang.Object.GetObject<global::Com.Pcloud.Sdk.Internal.RealRemoteFolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed string into a new Java string local reference that Java takes
			// over on return.
			return global::Android.Runtime.JNIEnv.NewString (__this.Id ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pcloud.sdk.internal']/class[@name='RealRemoteFolder']/method[@name='id' and count(parameter)=0]"
		[Register ("id", "()Ljava/lang/String;", "GetIdHandler")]
		public virtual unsafe string? Id ()
		{
			const string __id = "id.()Ljava/lang/String;";
			// GetString reads the returned Java string into a managed string and, with
			// TransferLocalRef, deletes the local reference; a null Java string gives null.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the lastModified callback.
		/// </summary>
		static Delegate? cb_lastModified;
		static Delegate GetLastModifiedHandler ()
		{
			if (cb_lastModified == null)
				cb_lastModified = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_LastModified);
			return cb_lastModified;
		}

		/// <summary>
		/// Java-side entry for a managed LastModified override.
		/// </summary>
		static IntPtr n_LastModified (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pcloud.Sdk.Internal.RealRemoteFolder __this = global::Java.Lang.Object.GetObject<global::Com.Pcloud.Sdk.Internal.RealRemoteFolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as n_Created: a new local reference for Java, or zero for null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.LastModified ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pcloud.sdk.internal']/class[@name='RealRemoteFolder']/method[@name='lastModified' and count(parameter)=0]"
		[Register ("lastModified", "()Ljava/util/Date;", "GetLastModifiedHandler")]
		public virtual unsafe global::Java.Util.Date? LastModified ()
		{
			const string __id = "lastModified.()Ljava/util/Date;";
			// Wraps the returned Date and takes over its local reference; the result is null when
			// Java returns null.
			return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the name callback.
		/// </summary>
		static Delegate? cb_name;
		static Delegate GetNameHandler ()
		{
			if (cb_name == null)
				cb_name = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Name);
			return cb_name;
		}

		/// <summary>
		/// Java-side entry for a managed Name override.
		/// </summary>
		static IntPtr n_Name (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pcloud.Sdk.Internal.RealRemoteFolder __this = global::Java.Lang.Object.GetObject<global::Com.Pcloud.Sdk.Internal.RealRemoteFolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed name into a new Java string for Java to take over.
			return global::Android.Runtime.JNIEnv.NewString (__this.Name ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pcloud.sdk.internal']/class[@name='RealRemoteFolder']/method[@name='name' and count(parameter)=0]"
		[Register ("name", "()Ljava/lang/String;", "GetNameHandler")]
		public virtual unsafe string? Name ()
		{
			const string __id = "name.()Ljava/lang/String;";
			// Converts the Java string to a managed string and releases its local reference; the
			// result is null when Java returns null.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for parentFolderId.
		/// </summary>
		static Delegate? cb_parentFolderId;
		static Delegate GetParentFolderIdHandler ()
		{
			if (cb_parentFolderId == null)
				cb_parentFolderId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_ParentFolderId);
			return cb_parentFolderId;
		}

		/// <summary>
		/// Java-side entry for a managed ParentFolderId override.
		/// </summary>
		static long n_ParentFolderId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pcloud.Sdk.Internal.RealRemoteFolder __this = global::Java.Lang.Object.GetObject<global::Com.Pcloud.Sdk.Internal.RealRemoteFolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ParentFolderId ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pcloud.sdk.internal']/class[@name='RealRemoteFolder']/method[@name='parentFolderId' and count(parameter)=0]"
		[Register ("parentFolderId", "()J", "GetParentFolderIdHandler")]
		public virtual unsafe long ParentFolderId ()
		{
			// Same long-result signature as folderId, read with the Int64 invoke.
			const string __id = "parentFolderId.()J";
			return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
		}

	}
}
