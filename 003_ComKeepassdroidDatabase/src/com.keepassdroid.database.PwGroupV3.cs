/*
 * Gives managed code access to the Java class com/keepassdroid/database/PwGroupV3. Apart from the
 * BufSize constant, the data lives in the Java object behind Handle. Each property reads or writes
 * a Java field through the shared _members table, using the field's name and type descriptor. Each
 * method calls a Java virtual method with an argument array allocated on the stack. The static
 * Get...Handler methods and the n_... callbacks carry calls the other way, from Java into managed
 * overrides, and each delegate is cached in a cb_ field. The default constructor must run
 * StartCreateInstance, SetHandle and FinishCreateInstance in that order before any other member is
 * used.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;


namespace Com.Keepassdroid.Database {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwGroupV3']"
	[global::Android.Runtime.Register ("com/keepassdroid/database/PwGroupV3", DoNotGenerateAcw=true)]
	public class PwGroupV3 : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwGroupV3']/field[@name='BUF_SIZE']"
		[Android.Runtime.RegisterAttribute ("BUF_SIZE")]
		public const int BufSize = (int) 124;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwGroupV3']/field[@name='childEntries']"
		[Register ("childEntries")]
		public global::System.Collections.IList ChildEntries {
			// Nothing is cached on the managed side: each get goes through JNI and fetches the
			// reference currently stored in the Java field childEntries.
			get {
				// The id is the Java field name, a dot, then its JNI type descriptor;
				// Ljava/util/ArrayList; names java.util.ArrayList, and both parts must match the
				// Java declaration exactly or the field lookup fails.
				const string __id = "childEntries.Ljava/util/ArrayList;";
			// GetObjectValue returns a JNI local reference to the list in the field; when the
			// field holds Java null, the handle is zero.
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			// TransferLocalRef gives the returned list ownership of that local reference, so it
			// must not be deleted here; a zero handle gives null.
			return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Assigning turns the managed list into a Java list reference and stores it in the
			// field, replacing the list the Java object held before.
			set {
				const string __id = "childEntries.Ljava/util/ArrayList;";
				// This setter owns the local reference that ToLocalJniHandle returns; a null value
				// becomes a zero handle, which stores Java null in the field.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					// Once SetValue stores the reference, the Java field keeps the list reachable,
					// so the local reference is no longer needed.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting in finally frees the local reference even when SetValue throws;
					// otherwise each assignment would use up a slot in the current JNI frame's
					// limited local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwGroupV3']/field[@name='childGroups']"
		[Register ("childGroups")]
		public global::System.Collections.IList ChildGroups {
			// Same read path as ChildEntries, but for the separate childGroups field, so replacing
			// one list leaves the other field untouched.
			get {
				const string __id = "childGroups.Ljava/util/ArrayList;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Same ownership rules as the ChildEntries setter: the local reference is created here
			// and deleted in finally, whatever SetValue does.
			set {
				const string __id = "childGroups.Ljava/util/ArrayList;";
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwGroupV3']/field[@name='flags']"
		[Register ("flags")]
		public int Flags {
			get {
				const string __id = "flags.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Writes the int straight into the Java field; no local reference is created, so there
			// is nothing to free, unlike the object-typed setters.
			set {
				const string __id = "flags.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwGroupV3']/field[@name='groupId']"
		[Register ("groupId")]
		public int GroupId {
			// groupId is a plain int field, distinct from the Id property below, which calls getId
			// and returns a PwGroupIdV3 object.
			get {
				const string __id = "groupId.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Writing here changes the field directly and does not call setId or any other Java
			// method.
			set {
				const string __id = "groupId.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwGroupV3']/field[@name='level']"
		[Register ("level")]
		public int Level {
			// Read through the same int path as Flags; this code applies no range check to the
			// stored value.
			get {
				const string __id = "level.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Any int is written unchanged; this setter does no validation.
			set {
				const string __id = "level.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwGroupV3']/field[@name='NEVER_EXPIRE']"
		[Register ("NEVER_EXPIRE")]
		public static global::Java.Util.Date NeverExpire {
			// Static field read: StaticFields needs no instance, so this works before any
			// PwGroupV3 exists, and with no setter managed code cannot replace the shared value
			// through this class.
			get {
				const string __id = "NEVER_EXPIRE.Ljava/util/Date;";
				// The descriptor Ljava/util/Date; requires the Java field to be declared as
				// java.util.Date.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObject takes over the local reference and returns a managed Date, or null
				// when the static field holds null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwGroupV3']/field[@name='tCreation']"
		[Register ("tCreation")]
		public global::Com.Keepassdroid.Database.PwDate TCreation {
			// Object field of the Java type PwDate; reads use the same fetch-then-wrap path as
			// ChildEntries but wrap a single object instead of a list.
			get {
				const string __id = "tCreation.Lcom/keepassdroid/database/PwDate;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			// TransferLocalRef gives the returned PwDate ownership of the reference that
			// GetObjectValue produced.
			return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Assigning replaces the field's PwDate reference; a null value stores Java null.
			set {
				const string __id = "tCreation.Lcom/keepassdroid/database/PwDate;";
				// JNIEnv.ToLocalJniHandle makes a new local reference to value's Java object,
				// separate from value's own handle, so deleting it afterwards leaves value usable.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Frees only the temporary local reference; the Java field keeps the PwDate
					// reachable.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwGroupV3']/field[@name='tExpire']"
		[Register ("tExpire")]
		public global::Com.Keepassdroid.Database.PwDate TExpire {
			// Same PwDate field pattern as TCreation, against tExpire; each get re-reads the
			// field.
			get {
				const string __id = "tExpire.Lcom/keepassdroid/database/PwDate;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the tExpire reference; null stores Java null, and the temporary reference
			// is freed in finally as in TCreation.
			set {
				const string __id = "tExpire.Lcom/keepassdroid/database/PwDate;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwGroupV3']/field[@name='tLastAccess']"
		[Register ("tLastAccess")]
		public global::Com.Keepassdroid.Database.PwDate TLastAccess {
			// Same PwDate read path, against tLastAccess; this reads the field directly and does
			// not call any Java method.
			get {
				const string __id = "tLastAccess.Lcom/keepassdroid/database/PwDate;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes tLastAccess directly, bypassing the Java setLastAccessTime method that
			// SetLastAccessTime calls.
			set {
				const string __id = "tLastAccess.Lcom/keepassdroid/database/PwDate;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwGroupV3']/field[@name='tLastMod']"
		[Register ("tLastMod")]
		public global::Com.Keepassdroid.Database.PwDate TLastMod {
			// Field read of tLastMod, typed PwDate, which is separate from the LastMod property
			// that calls getLastMod and returns java.util.Date.
			get {
				const string __id = "tLastMod.Lcom/keepassdroid/database/PwDate;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the tLastMod field directly, without calling setLastModificationTime.
			set {
				const string __id = "tLastMod.Lcom/keepassdroid/database/PwDate;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI class reference for com/keepassdroid/database/PwGroupV3, taken from the shared
		/// member table, so other code in the assembly can name the Java class without its own
		/// lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These attributes keep the threshold members out of debugger views and editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType give the Java.Lang.Object base the Java class and
			// managed type this class was bound for; the runtime compares an instance's actual
			// type with them when it chooses between virtual and non-virtual Java calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is typeof(PwGroupV3), as passed to the XAPeerMembers constructor at
			// the end of the class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap a Java object that already exists, such as one returned
		/// by GetGroupAt or Parent; transfer says whether the new object takes over javaReference
		/// or makes its own reference.
		/// </summary>
		protected PwGroupV3 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwGroupV3']/constructor[@name='PwGroupV3' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PwGroupV3 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists and this managed peer is
			// being attached to it, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// ()V is the JNI signature of the Java constructor with no arguments: no parameters,
			// void result.
			const string __id = "()V";
			// Passing this.GetType() instead of typeof(PwGroupV3) lets a managed subclass get an
			// instance of its own Java counterpart class instead of the base class.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
			// The handle has to be attached before FinishCreateInstance runs the Java constructor,
			// so that a call from that constructor back into managed code can find this peer.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes construction by running the ()V Java constructor on the object allocated
			// above, with no arguments (null).
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// The getIcon Register attribute names this method; the runtime calls it when it registers
		/// a managed subclass that overrides Icon, and Java invokes the delegate it returns.
		/// </summary>
		static Delegate GetGetIconHandler ()
		{
			// The null check creates the delegate only once; the cast to _JniMarshal_PP_L sets its
			// native shape: two pointer parameters (JNIEnv and this) and an object-reference
			// result.
			if (cb_getIcon == null)
				cb_getIcon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIcon);
			// Returning the cached static field keeps the delegate reachable, so the garbage
			// collector cannot reclaim it while native code holds its function pointer.
			return cb_getIcon;
		}

		/// <summary>
		/// Entry point from Java for getIcon: finds the managed peer of the Java this and calls the
		/// Icon getter, which runs any managed override.
		/// </summary>
		static IntPtr n_GetIcon (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because JNI owns native__this for the length of the callback, so the
			// managed peer must not delete it.
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference that JNI passes back to the Java
			// caller; a null Icon becomes Java null.
			return JNIEnv.ToLocalJniHandle (__this.Icon);
		}

		/// <summary>
		/// Built like the getter's connector, but with a _JniMarshal_PPL_V shape: one extra
		/// reference argument and no return value.
		/// </summary>
		static Delegate GetSetIcon_Lcom_keepassdroid_database_PwIconStandard_Handler ()
		{
			if (cb_setIcon_Lcom_keepassdroid_database_PwIconStandard_ == null)
				cb_setIcon_Lcom_keepassdroid_database_PwIconStandard_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIcon_Lcom_keepassdroid_database_PwIconStandard_);
			return cb_setIcon_Lcom_keepassdroid_database_PwIconStandard_;
		}

		static void n_SetIcon_Lcom_keepassdroid_database_PwIconStandard_ (IntPtr jnienv, IntPtr native__this, IntPtr native__icon)
		{
			// Both the target and the icon argument are borrowed from the JNI frame, so both are
			// wrapped with DoNotTransfer.
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwIconStandard __w__icon = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwIconStandard> (native__icon, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property, not a field, runs the virtual setter, so a managed
			// override receives the value.
			__this.Icon = __w__icon;
		}
#pragma warning restore 0169

		/// <summary>
		/// Icon is backed by the Java methods getIcon and setIcon, not by a field; each Register
		/// attribute links an accessor to its Java method and to the connector above it.
		/// </summary>
		public virtual unsafe global::Com.Keepassdroid.Database.PwIconStandard Icon {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwGroupV3']/method[@name='getIcon' and count(parameter)=0]"
			[Register ("getIcon", "()Lcom/keepassdroid/database/PwIconStandard;", "GetGetIconHandler")]
			get {
				// A method id is the Java method name plus its JNI signature;
				// ()Lcom/keepassdroid/database/PwIconStandard; means no parameters and a
				// PwIconStandard result.
				const string __id = "getIcon.()Lcom/keepassdroid/database/PwIconStandard;";
				try {
					// Passing null as the arguments suits a method with no parameters; the call
					// returns a local reference to Java's result.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned PwIconStandard takes ownership of that reference; a Java null
					// result gives null.
					return global::Java.Lang.Object.GetObject<Com.Keepassdroid.Database.PwIconStandard> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwGroupV3']/method[@name='setIcon' and count(parameter)=1 and parameter[1][@type='com.keepassdroid.database.PwIconStandard']]"
			[Register ("setIcon", "(Lcom/keepassdroid/database/PwIconStandard;)V", "GetSetIcon_Lcom_keepassdroid_database_PwIconStandard_Handler")]
			set {
				// (Lcom/keepassdroid/database/PwIconStandard;)V means one PwIconStandard parameter
				// and no result.
				const string __id = "setIcon.(Lcom/keepassdroid/database/PwIconStandard;)V";
				try {
					// stackalloc puts the one-slot argument array on the stack; it only has to
					// last until the synchronous Java call returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is passed as a zero handle so Java receives null; otherwise value's
					// existing handle is passed without creating a new reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive keeps value reachable until the Java call has returned; without
					// it, value could be finalized after its Handle was read, releasing the
					// reference Java is using.
					global::System.GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached connector pattern as for getIcon, here for getId.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the PwGroupIdV3 that the Id getter produced, or
			// Java null.
			return JNIEnv.ToLocalJniHandle (__this.Id);
		}

		static Delegate GetSetId_Lcom_keepassdroid_database_PwGroupIdV3_Handler ()
		{
			if (cb_setId_Lcom_keepassdroid_database_PwGroupIdV3_ == null)
				cb_setId_Lcom_keepassdroid_database_PwGroupIdV3_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetId_Lcom_keepassdroid_database_PwGroupIdV3_);
			return cb_setId_Lcom_keepassdroid_database_PwGroupIdV3_;
		}

		/// <summary>
		/// The id argument is borrowed from JNI, so DoNotTransfer; assigning through Id reaches any
		/// managed override.
		/// </summary>
		static void n_SetId_Lcom_keepassdroid_database_PwGroupIdV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwGroupIdV3 __w_id = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupIdV3> (native_id, JniHandleOwnership.DoNotTransfer);
			__this.Id = __w_id;
		}
#pragma warning restore 0169

		/// <summary>
		/// Id calls the Java methods getId and setId and returns a PwGroupIdV3 object; it is
		/// separate from the int GroupId field property.
		/// </summary>
		public virtual unsafe global::Com.Keepassdroid.Database.PwGroupIdV3 Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwGroupV3']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Lcom/keepassdroid/database/PwGroupIdV3;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Lcom/keepassdroid/database/PwGroupIdV3;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// A Java null result gives null.
					return global::Java.Lang.Object.GetObject<Com.Keepassdroid.Database.PwGroupIdV3> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwGroupV3']/method[@name='setId' and count(parameter)=1 and parameter[1][@type='com.keepassdroid.database.PwGroupIdV3']]"
			[Register ("setId", "(Lcom/keepassdroid/database/PwGroupIdV3;)V", "GetSetId_Lcom_keepassdroid_database_PwGroupIdV3_Handler")]
			set {
				const string __id = "setId.(Lcom/keepassdroid/database/PwGroupIdV3;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value passes Java null; otherwise value's own handle is passed, kept
					// valid by KeepAlive in finally.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Only a getter connector exists for LastMod, because only getLastMod is bound.
		/// </summary>
		static Delegate GetGetLastModHandler ()
		{
			if (cb_getLastMod == null)
				cb_getLastMod = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastMod);
			return cb_getLastMod;
		}

		static IntPtr n_GetLastMod (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result of the LastMod getter goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.LastMod);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only in this class: no setter is bound, so managed code has no direct assignment
		/// path for LastMod here.
		/// </summary>
		public virtual unsafe global::Java.Util.Date LastMod {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwGroupV3']/method[@name='getLastMod' and count(parameter)=0]"
			[Register ("getLastMod", "()Ljava/util/Date;", "GetGetLastModHandler")]
			get {
				const string __id = "getLastMod.()Ljava/util/Date;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Returns a java.util.Date from the virtual getLastMod method, as opposed to
					// the PwDate-typed TLastMod field property.
					return global::Java.Lang.Object.GetObject<Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Entry point from Java for getName.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed string into a new Java string local reference, which
			// becomes the value returned to Java.
			return JNIEnv.NewString (__this.Name);
		}

		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_n)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the borrowed Java string into a managed string; DoNotTransfer
			// because JNI owns native_n.
			string __w__n = JNIEnv.GetString (native_n, JniHandleOwnership.DoNotTransfer);
			__this.Name = __w__n;
		}
#pragma warning restore 0169

		public virtual unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwGroupV3']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString with TransferLocalRef copies the characters and takes over the
					// local reference; a Java null result gives a null string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwGroupV3']/method[@name='setName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setName.(Ljava/lang/String;)V";
				// NewString creates a Java string from value; a null value gives a zero handle, so
				// Java receives null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Because the string reference was created here, it is deleted here rather
					// than being kept alive with KeepAlive like object arguments.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetParentHandler ()
		{
			if (cb_getParent == null)
				cb_getParent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParent);
			return cb_getParent;
		}

		/// <summary>
		/// Entry point from Java for getParent; a null Parent goes back to Java as null.
		/// </summary>
		static IntPtr n_GetParent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Parent);
		}

		static Delegate GetSetParent_Lcom_keepassdroid_database_PwGroupV3_Handler ()
		{
			if (cb_setParent_Lcom_keepassdroid_database_PwGroupV3_ == null)
				cb_setParent_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetParent_Lcom_keepassdroid_database_PwGroupV3_);
			return cb_setParent_Lcom_keepassdroid_database_PwGroupV3_;
		}

		static void n_SetParent_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_prt)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java null parent arrives as a zero handle and becomes a null PwGroupV3.
			global::Com.Keepassdroid.Database.PwGroupV3 __w_prt = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_prt, JniHandleOwnership.DoNotTransfer);
			__this.Parent = __w_prt;
		}
#pragma warning restore 0169

		/// <summary>
		/// Parent has the same type as this class, so groups can be chained upward by repeated
		/// reads until one returns null.
		/// </summary>
		public virtual unsafe global::Com.Keepassdroid.Database.PwGroupV3 Parent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwGroupV3']/method[@name='getParent' and count(parameter)=0]"
			[Register ("getParent", "()Lcom/keepassdroid/database/PwGroupV3;", "GetGetParentHandler")]
			get {
				const string __id = "getParent.()Lcom/keepassdroid/database/PwGroupV3;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// A Java null result gives null; otherwise the returned PwGroupV3 wraps the
					// Java parent object.
					return global::Java.Lang.Object.GetObject<Com.Keepassdroid.Database.PwGroupV3> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwGroupV3']/method[@name='setParent' and count(parameter)=1 and parameter[1][@type='com.keepassdroid.database.PwGroupV3']]"
			[Register ("setParent", "(Lcom/keepassdroid/database/PwGroupV3;)V", "GetSetParent_Lcom_keepassdroid_database_PwGroupV3_Handler")]
			set {
				const string __id = "setParent.(Lcom/keepassdroid/database/PwGroupV3;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value passes Java null; the handle stays valid through KeepAlive in
					// finally.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetEntryAt_IHandler ()
		{
			if (cb_getEntryAt_I == null)
				cb_getEntryAt_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetEntryAt_I);
			return cb_getEntryAt_I;
		}

		/// <summary>
		/// The index arrives as a plain int, so no conversion is needed before calling GetEntryAt.
		/// </summary>
		static IntPtr n_GetEntryAt_I (IntPtr jnienv, IntPtr native__this, int i)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetEntryAt (i));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwGroupV3']/method[@name='getEntryAt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getEntryAt", "(I)Lcom/keepassdroid/database/PwEntryV3;", "GetGetEntryAt_IHandler")]
		public virtual unsafe global::Com.Keepassdroid.Database.PwEntryV3 GetEntryAt (int i)
		{
			// (I)Lcom/keepassdroid/database/PwEntryV3; means one int parameter and a PwEntryV3
			// result.
			const string __id = "getEntryAt.(I)Lcom/keepassdroid/database/PwEntryV3;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The index is passed unchanged; bounds handling is left to the Java method.
				__args [0] = new JniArgumentValue (i);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// A Java null result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwEntryV3> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetGroupAt_IHandler ()
		{
			if (cb_getGroupAt_I == null)
				cb_getGroupAt_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetGroupAt_I);
			return cb_getGroupAt_I;
		}

		/// <summary>
		/// Entry point from Java for getGroupAt, with the same int handling as n_GetEntryAt_I.
		/// </summary>
		static IntPtr n_GetGroupAt_I (IntPtr jnienv, IntPtr native__this, int i)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetGroupAt (i));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwGroupV3']/method[@name='getGroupAt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getGroupAt", "(I)Lcom/keepassdroid/database/PwGroupV3;", "GetGetGroupAt_IHandler")]
		public virtual unsafe global::Com.Keepassdroid.Database.PwGroupV3 GetGroupAt (int i)
		{
			// (I)Lcom/keepassdroid/database/PwGroupV3; means one int parameter and a PwGroupV3
			// result.
			const string __id = "getGroupAt.(I)Lcom/keepassdroid/database/PwGroupV3;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (i);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned PwGroupV3 takes ownership of the local reference; a Java null
				// result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Uses the _JniMarshal_PPLL_V shape: JNIEnv, this, two reference arguments, no result.
		/// </summary>
		static Delegate GetInitNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_Handler ()
		{
			if (cb_initNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_ == null)
				cb_initNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_InitNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_);
			return cb_initNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_;
		}

		static void n_InitNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nm, IntPtr native_newId)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The name is copied into a managed string before the call, and the borrowed Java
			// string is not deleted.
			string __w__nm = JNIEnv.GetString (native_nm, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwGroupIdV3 __w_newId = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupIdV3> (native_newId, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual InitNewGroup, so a managed override gets the name and id.
			__this.InitNewGroup (__w__nm, __w_newId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwGroupV3']/method[@name='initNewGroup' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.keepassdroid.database.PwGroupIdV3']]"
		[Register ("initNewGroup", "(Ljava/lang/String;Lcom/keepassdroid/database/PwGroupIdV3;)V", "GetInitNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_Handler")]
		public virtual unsafe void InitNewGroup (string nm, global::Com.Keepassdroid.Database.PwGroupIdV3 newId)
		{
			const string __id = "initNewGroup.(Ljava/lang/String;Lcom/keepassdroid/database/PwGroupIdV3;)V";
			// The name needs a new Java string that this method owns; newId is passed by its
			// existing handle.
			IntPtr native_nm = JNIEnv.NewString (nm);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_nm);
				// Arguments go in Java parameter order: the String first, then the PwGroupIdV3; a
				// null newId passes Java null.
				__args [1] = new JniArgumentValue ((newId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newId).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The two cleanups suit the two ownership cases: the string reference created here
				// is deleted, while newId is only kept alive until the call ends.
				JNIEnv.DeleteLocalRef (native_nm);
				global::System.GC.KeepAlive (newId);
			}
		}

#pragma warning disable 0169
		static Delegate GetIsContainedIn_Lcom_keepassdroid_database_PwGroupV3_Handler ()
		{
			if (cb_isContainedIn_Lcom_keepassdroid_database_PwGroupV3_ == null)
				cb_isContainedIn_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsContainedIn_Lcom_keepassdroid_database_PwGroupV3_);
			return cb_isContainedIn_Lcom_keepassdroid_database_PwGroupV3_;
		}

		/// <summary>
		/// Takes a possibly null container from Java and returns the managed result as a JNI
		/// boolean.
		/// </summary>
		static bool n_IsContainedIn_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_container)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwGroupV3 __w_container = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_container, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual IsContainedIn, so a managed override decides the answer.
			bool __ret = __this.IsContainedIn (__w_container);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwGroupV3']/method[@name='isContainedIn' and count(parameter)=1 and parameter[1][@type='com.keepassdroid.database.PwGroupV3']]"
		[Register ("isContainedIn", "(Lcom/keepassdroid/database/PwGroupV3;)Z", "GetIsContainedIn_Lcom_keepassdroid_database_PwGroupV3_Handler")]
		public virtual unsafe bool IsContainedIn (global::Com.Keepassdroid.Database.PwGroupV3 container)
		{
			const string __id = "isContainedIn.(Lcom/keepassdroid/database/PwGroupV3;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null container passes Java null; the result for null is whatever the Java
				// method returns.
				__args [0] = new JniArgumentValue ((container == null) ? IntPtr.Zero : ((global::Java.Lang.Object) container).Handle);
				// Z in the signature maps to bool; InvokeVirtualBooleanMethod returns it directly
				// with no reference to free.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (container);
			}
		}

#pragma warning disable 0169
		static Delegate GetPopulateBlankFields_Lcom_keepassdroid_database_PwDatabaseV3_Handler ()
		{
			if (cb_populateBlankFields_Lcom_keepassdroid_database_PwDatabaseV3_ == null)
				cb_populateBlankFields_Lcom_keepassdroid_database_PwDatabaseV3_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PopulateBlankFields_Lcom_keepassdroid_database_PwDatabaseV3_);
			return cb_populateBlankFields_Lcom_keepassdroid_database_PwDatabaseV3_;
		}

		/// <summary>
		/// Entry point from Java for populateBlankFields; db is borrowed, so it is wrapped with
		/// DoNotTransfer.
		/// </summary>
		static void n_PopulateBlankFields_Lcom_keepassdroid_database_PwDatabaseV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_db)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwDatabaseV3 __w_db = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (native_db, JniHandleOwnership.DoNotTransfer);
			__this.PopulateBlankFields (__w_db);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwGroupV3']/method[@name='populateBlankFields' and count(parameter)=1 and parameter[1][@type='com.keepassdroid.database.PwDatabaseV3']]"
		[Register ("populateBlankFields", "(Lcom/keepassdroid/database/PwDatabaseV3;)V", "GetPopulateBlankFields_Lcom_keepassdroid_database_PwDatabaseV3_Handler")]
		public virtual unsafe void PopulateBlankFields (global::Com.Keepassdroid.Database.PwDatabaseV3 db)
		{
			// (Lcom/keepassdroid/database/PwDatabaseV3;)V means one PwDatabaseV3 parameter and no
			// result.
			const string __id = "populateBlankFields.(Lcom/keepassdroid/database/PwDatabaseV3;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null db passes Java null; this method does no check of its own.
				__args [0] = new JniArgumentValue ((db == null) ? IntPtr.Zero : ((global::Java.Lang.Object) db).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (db);
			}
		}

#pragma warning disable 0169
		static Delegate GetSetGroups_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setGroups_Ljava_util_ArrayList_ == null)
				cb_setGroups_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGroups_Ljava_util_ArrayList_);
			return cb_setGroups_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Entry point from Java for setGroups; it receives a borrowed java.util.ArrayList
		/// reference.
		/// </summary>
		static void n_SetGroups_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groups)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Presents the Java list as IList<PwGroupV3> without taking ownership of
			// native_groups.
			global::System.Collections.Generic.IList<global::Com.Keepassdroid.Database.PwGroupV3> __w_groups = global::Android.Runtime.JavaList<global::Com.Keepassdroid.Database.PwGroupV3>.FromJniHandle (native_groups, JniHandleOwnership.DoNotTransfer);
			__this.SetGroups (__w_groups);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwGroupV3']/method[@name='setGroups' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
		[Register ("setGroups", "(Ljava/util/ArrayList;)V", "GetSetGroups_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void SetGroups (global::System.Collections.Generic.IList<global::Com.Keepassdroid.Database.PwGroupV3> groups)
		{
			// The signature names java.util.ArrayList, so the Java method takes that concrete list
			// class.
			const string __id = "setGroups.(Ljava/util/ArrayList;)V";
			// Turns the managed list into a Java list local reference that this method owns; a
			// null groups gives a zero handle.
			IntPtr native_groups = global::Android.Runtime.JavaList<Com.Keepassdroid.Database.PwGroupV3>.ToLocalJniHandle (groups);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_groups);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both cleanups are needed: DeleteLocalRef frees the converted list reference, and
				// KeepAlive keeps the managed groups reachable until the call is done.
				JNIEnv.DeleteLocalRef (native_groups);
				global::System.GC.KeepAlive (groups);
			}
		}

#pragma warning disable 0169
		static Delegate GetSetLastAccessTime_Ljava_util_Date_Handler ()
		{
			if (cb_setLastAccessTime_Ljava_util_Date_ == null)
				cb_setLastAccessTime_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLastAccessTime_Ljava_util_Date_);
			return cb_setLastAccessTime_Ljava_util_Date_;
		}

		/// <summary>
		/// Entry point from Java for setLastAccessTime, with the Date borrowed from the JNI frame.
		/// </summary>
		static void n_SetLastAccessTime_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_date)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date __w_date = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_date, JniHandleOwnership.DoNotTransfer);
			__this.SetLastAccessTime (__w_date);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwGroupV3']/method[@name='setLastAccessTime' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("setLastAccessTime", "(Ljava/util/Date;)V", "GetSetLastAccessTime_Ljava_util_Date_Handler")]
		public virtual unsafe void SetLastAccessTime (global::Java.Util.Date date)
		{
			// Calls the Java method setLastAccessTime, unlike the TLastAccess setter, which writes
			// the field directly.
			const string __id = "setLastAccessTime.(Ljava/util/Date;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null date passes Java null; what null means is up to the Java method.
				__args [0] = new JniArgumentValue ((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (date);
			}
		}

#pragma warning disable 0169
		static Delegate GetSetLastModificationTime_Ljava_util_Date_Handler ()
		{
			if (cb_setLastModificationTime_Ljava_util_Date_ == null)
				cb_setLastModificationTime_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLastModificationTime_Ljava_util_Date_);
			return cb_setLastModificationTime_Ljava_util_Date_;
		}

		/// <summary>
		/// Entry point from Java for setLastModificationTime, marshalled the same way as
		/// setLastAccessTime.
		/// </summary>
		static void n_SetLastModificationTime_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_date)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date __w_date = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_date, JniHandleOwnership.DoNotTransfer);
			__this.SetLastModificationTime (__w_date);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwGroupV3']/method[@name='setLastModificationTime' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("setLastModificationTime", "(Ljava/util/Date;)V", "GetSetLastModificationTime_Ljava_util_Date_Handler")]
		public virtual unsafe void SetLastModificationTime (global::Java.Util.Date date)
		{
			// Calls the Java method; the TLastMod setter writes the field without calling it.
			const string __id = "setLastModificationTime.(Ljava/util/Date;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (date);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the Java method super_initNewGroup, which has the same parameter list as
		/// initNewGroup but is registered separately.
		/// </summary>
		static Delegate GetSuper_initNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_Handler ()
		{
			if (cb_super_initNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_ == null)
				cb_super_initNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Super_initNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_);
			return cb_super_initNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_;
		}

		static void n_Super_initNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nm, IntPtr native_newId)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string __w__nm = JNIEnv.GetString (native_nm, JniHandleOwnership.DoNotTransfer);
			global::Com.Keepassdroid.Database.PwGroupIdV3 __w_newId = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupIdV3> (native_newId, JniHandleOwnership.DoNotTransfer);
			// Calls the managed Super_initNewGroup, which can be overridden separately from
			// InitNewGroup.
			__this.Super_initNewGroup (__w__nm, __w_newId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwGroupV3']/method[@name='super_initNewGroup' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.keepassdroid.database.PwGroupIdV3']]"
		[Register ("super_initNewGroup", "(Ljava/lang/String;Lcom/keepassdroid/database/PwGroupIdV3;)V", "GetSuper_initNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_Handler")]
		public virtual unsafe void Super_initNewGroup (string nm, global::Com.Keepassdroid.Database.PwGroupIdV3 newId)
		{
			// A separate Java method with the same (String, PwGroupIdV3) signature as
			// initNewGroup; both are marshalled the same way, and the Java class decides what each
			// does.
			const string __id = "super_initNewGroup.(Ljava/lang/String;Lcom/keepassdroid/database/PwGroupIdV3;)V";
			IntPtr native_nm = JNIEnv.NewString (nm);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_nm);
				__args [1] = new JniArgumentValue ((newId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newId).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// As in InitNewGroup, the Java string created here is deleted and newId is only
				// kept alive.
				JNIEnv.DeleteLocalRef (native_nm);
				global::System.GC.KeepAlive (newId);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPZZ_V is the native shape JNIEnv, this, two booleans, no result.
		/// </summary>
		static Delegate GetTouch_ZZHandler ()
		{
			if (cb_touch_ZZ == null)
				cb_touch_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZ_V) n_Touch_ZZ);
			return cb_touch_ZZ;
		}

		/// <summary>
		/// The JNI booleans arrive already as bool, so nothing needs converting or freeing.
		/// </summary>
		static void n_Touch_ZZ (IntPtr jnienv, IntPtr native__this, bool modified, bool touchParents)
		{
			global::Com.Keepassdroid.Database.PwGroupV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Touch (modified, touchParents);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwGroupV3']/method[@name='touch' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("touch", "(ZZ)V", "GetTouch_ZZHandler")]
		public virtual unsafe void Touch (bool modified, bool touchParents)
		{
			// (ZZ)V means two boolean parameters and no result.
			const string __id = "touch.(ZZ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Order matters: modified goes first and touchParents second; since both are bool,
				// swapping them would compile but invert their meaning.
				__args [0] = new JniArgumentValue (modified);
				__args [1] = new JniArgumentValue (touchParents);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// One cache slot per connector; each is filled on first use by its Get...Handler method
		/// and never reset, so the delegate stays reachable for the life of the process.
		/// </summary>
		static Delegate cb_getIcon;
		static Delegate cb_setIcon_Lcom_keepassdroid_database_PwIconStandard_;
		static Delegate cb_getId;
		static Delegate cb_setId_Lcom_keepassdroid_database_PwGroupIdV3_;
		static Delegate cb_getLastMod;
		static Delegate cb_getName;
		static Delegate cb_setName_Ljava_lang_String_;
		static Delegate cb_getParent;
		static Delegate cb_setParent_Lcom_keepassdroid_database_PwGroupV3_;
		static Delegate cb_getEntryAt_I;
		static Delegate cb_getGroupAt_I;
		static Delegate cb_initNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_;
		static Delegate cb_isContainedIn_Lcom_keepassdroid_database_PwGroupV3_;
		static Delegate cb_populateBlankFields_Lcom_keepassdroid_database_PwDatabaseV3_;
		static Delegate cb_setGroups_Ljava_util_ArrayList_;
		static Delegate cb_setLastAccessTime_Ljava_util_Date_;
		static Delegate cb_setLastModificationTime_Ljava_util_Date_;
		static Delegate cb_super_initNewGroup_Ljava_lang_String_Lcom_keepassdroid_database_PwGroupIdV3_;
		static Delegate cb_touch_ZZ;
#pragma warning restore 0169

		/// <summary>
		/// Every field, method and constructor call above goes through this single table, keyed by
		/// the JNI class name and the managed type, which caches the JNI ids it resolves; being
		/// static readonly, it is set during type initialization, before any member runs.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/keepassdroid/database/PwGroupV3", typeof (PwGroupV3));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning _members makes the Java.Lang.Object base use this class's table for handle
			// management and dispatch.
			get { return _members; }
		}
	}
}
