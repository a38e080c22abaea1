/*
 * Makes the Java class com/keepassdroid/database/PwDatabaseV3 usable from C#. Java fields become
 * properties that read or write the field directly. Java methods become virtual members that turn
 * arguments into JNI values, call through the shared _members table and convert results back.
 * Calls also run the other way: each overridable method has a handler getter that lazily caches a
 * delegate to an n_ function, which Java invokes when a managed subclass overrides that member.
 * Local references made for a call are freed in finally blocks or handed over with
 * TransferLocalRef, and GC.KeepAlive holds argument wrappers until the Java call returns.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

	namespace Com.Keepassdroid.Database {
		/// <summary>
		/// The Register attribute ties this managed type to the existing Java class of that JNI
		/// name. DoNotGenerateAcw=true means no Java wrapper class is produced for this type
		/// itself, because the Java class already exists and calls go straight to it. A managed
		/// subclass does get its own Java wrapper, and that wrapper is what makes the n_ callbacks
		/// below reachable from Java.
		/// </summary>
		[global::Android.Runtime.Register ("com/keepassdroid/database/PwDatabaseV3", DoNotGenerateAcw=true)]
		public class PwDatabaseV3 : global::Java.Lang.Object {
			static Delegate? cb_getEncAlgorithm;
			static Delegate? cb_getEntries;
			static Delegate? cb_getGroups;
			static Delegate? cb_setGroups_Ljava_util_List_;
			static Delegate? cb_getGrpRoots;
			static Delegate? cb_getNumKeyEncRecords;
			static Delegate? cb_getNumRounds;
			static Delegate? cb_setNumRounds_J;
			static Delegate? cb_getRecycleBin;
			static Delegate? cb_getRootGroupId;
			static Delegate? cb_addEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_;
			static Delegate? cb_addGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_;
			static Delegate? cb_appSettingsEnabled;
			static Delegate? cb_canRecycle_Lcom_keepassdroid_database_PwEntryV3_;
			static Delegate? cb_canRecycle_Lcom_keepassdroid_database_PwGroupV3_;
			static Delegate? cb_constructTree_Lcom_keepassdroid_database_PwGroupV3_;
			/// <summary>
			/// The array callback needs more than handle conversion. Its n_ function copies the
			/// Java byte array into a managed one, then copies it back after the managed override
			/// has run.
			/// </summary>
			static Delegate? cb_copyEncrypted_arrayBII;
			static Delegate? cb_copyHeader_Lcom_keepassdroid_database_PwDbHeaderV3_;
			static Delegate? cb_createGroup;
			static Delegate? cb_deleteEntry_Lcom_keepassdroid_database_PwEntryV3_;
			static Delegate? cb_getCompositeKey_Ljava_lang_String_Ljava_io_InputStream_;
			static Delegate? cb_getEntries_Lcom_keepassdroid_database_PwGroupV3_;
			static Delegate? cb_getFileKey_Ljava_io_InputStream_;
			static Delegate? cb_getGrpChildren_Lcom_keepassdroid_database_PwGroupV3_;
			static Delegate? cb_getMasterKey_Ljava_lang_String_Ljava_io_InputStream_;
			static Delegate? cb_getPasswordKey_Ljava_lang_String_;
			static Delegate? cb_getPasswordKey_Ljava_lang_String_Ljava_lang_String_;
			static Delegate? cb_isBackup_Lcom_keepassdroid_database_PwGroupV3_;
			static Delegate? cb_isGroupIdUsed_Lcom_keepassdroid_database_PwGroupIdV3_;
			static Delegate? cb_isGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_Z;
			static Delegate? cb_makeFinalKey_arrayBarrayBI;
			static Delegate? cb_newGroupId;
			static Delegate? cb_recycle_Lcom_keepassdroid_database_PwEntryV3_;
			static Delegate? cb_removeEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_;
			static Delegate? cb_removeGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_;
			static Delegate? cb_setMasterKey_Ljava_lang_String_Ljava_io_InputStream_;
			/// <summary>
			/// The five cb_super_ fields serve the Java methods whose names begin with super_. Each
			/// is bound like every other method here, with its own handler and callback.
			/// </summary>
			static Delegate? cb_super_addEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_;
			static Delegate? cb_super_addGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_;
			static Delegate? cb_super_isGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_Z;
			static Delegate? cb_super_removeEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_;
			static Delegate? cb_super_removeGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_;
			static Delegate? cb_undoDeleteEntry_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_;
			static Delegate? cb_undoRecycle_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_;
#pragma warning restore 1591

			/// <summary>
			/// Maps the Java instance field algorithm, not the getEncAlgorithm method that is bound
			/// further down as EncAlgorithm. Reads and writes touch the field directly, so any Java
			/// accessor logic or override is skipped. The id string names the field and its JNI
			/// type signature, and _members uses it to look up and cache the field ID.
			/// </summary>
			[global::Android.Runtime.Register ("algorithm")]
			public global::Com.Keepassdroid.Database.PwEncryptionAlgorithm Algorithm {
				get {
					const string __id = "algorithm.Lcom/keepassdroid/database/PwEncryptionAlgorithm;";

					// GetObjectValue returns a new local reference to whatever the field holds.
					// Passing TransferLocalRef on the next line gives that reference to the
					// wrapper lookup, which releases it so it does not stay in the thread's local
					// reference table. A null field yields a zero handle, and GetObject then
					// returns null.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwEncryptionAlgorithm> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					const string __id = "algorithm.Lcom/keepassdroid/database/PwEncryptionAlgorithm;";

					// ToLocalJniHandle makes a fresh local reference for the value, or zero for
					// null, which stores Java null. The finally block deletes it once SetValue has
					// written the field. Repeated assignments in a loop therefore do not pile up
					// local references, even when SetValue throws.
					var __r = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__r));
					} finally {
						JNIEnv.DeleteLocalRef (__r);
					}
				}
			}

			/// <summary>
			/// Binds the Java byte[] field finalKey. The getter returns a JavaArray&lt;byte&gt;
			/// list over the Java array. The setter turns the supplied list into a Java array
			/// reference and stores it in the field. A null value stores Java null, and a null
			/// field reads back as null.
			/// </summary>
			[global::Android.Runtime.Register ("finalKey")]
			public global::System.Collections.Generic.IList<byte>? FinalKey {
				get {
					const string __id = "finalKey.[B";

					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// FromJniHandle takes ownership of the local reference under TransferLocalRef.
					// Element reads and writes on the returned list go to the Java array through
					// JNI.
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "finalKey.[B";

					// JavaArray<byte>.ToLocalJniHandle yields a local reference to a Java byte
					// array for the list, and the finally block deletes it once the field holds
					// the array.
					var __r = JavaArray<byte>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__r));
					} finally {
						JNIEnv.DeleteLocalRef (__r);
					}
				}
			}

			/// <summary>
			/// IconFactory works like the Algorithm property: a direct read and write of the Java
			/// field iconFactory, with the same rules for who owns which reference.
			/// </summary>
			[global::Android.Runtime.Register ("iconFactory")]
			public global::Com.Keepassdroid.Database.PwIconFactory IconFactory {
				get {
					const string __id = "iconFactory.Lcom/keepassdroid/database/PwIconFactory;";

					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwIconFactory> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					const string __id = "iconFactory.Lcom/keepassdroid/database/PwIconFactory;";

					var __r = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__r));
					} finally {
						JNIEnv.DeleteLocalRef (__r);
					}
				}
			}

			/// <summary>
			/// MasterKey binds the masterKey byte[] field the same way FinalKey binds finalKey. It
			/// is a plain field access. It does not run getMasterKey or setMasterKey, which take a
			/// password string and a key-file stream and are bound as methods below.
			/// </summary>
			[global::Android.Runtime.Register ("masterKey")]
			public global::System.Collections.Generic.IList<byte>? MasterKey {
				get {
					const string __id = "masterKey.[B";

					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "masterKey.[B";

					var __r = JavaArray<byte>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__r));
					} finally {
						JNIEnv.DeleteLocalRef (__r);
					}
				}
			}

			/// <summary>
			/// Name reads and writes the Java String field name directly.
			/// </summary>
			[global::Android.Runtime.Register ("name")]
			public string Name {
				get {
					const string __id = "name.Ljava/lang/String;";

					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// GetString builds a managed string from the Java string and then deletes the
					// local reference, as TransferLocalRef requires. A null field gives null.
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					const string __id = "name.Ljava/lang/String;";

					// NewString creates a Java string from the managed value and returns a zero
					// handle for null, so the field is set to Java null. The local reference is
					// dropped once the field holds its own reference.
					var __r = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__r));
					} finally {
						JNIEnv.DeleteLocalRef (__r);
					}
				}
			}

			/// <summary>
			/// A primitive int field, so no references are created or freed, and values pass
			/// straight through GetInt32Value and SetValue. This is the numKeyEncRounds field. It
			/// is separate from the getNumKeyEncRecords method (NumKeyEncRecords) and from the
			/// long-valued getNumRounds/setNumRounds pair (NumRounds).
			/// </summary>
			[global::Android.Runtime.Register ("numKeyEncRounds")]
			public int NumKeyEncRounds {
				get {
					const string __id = "numKeyEncRounds.I";

					return _members.InstanceFields.GetInt32Value (__id, this);
				}
				set {
					const string __id = "numKeyEncRounds.I";

					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			/// <summary>
			/// RootGroup reads and writes the rootGroup field, which holds a PwGroupV3. RootGroupId
			/// further down is a separate Java method call that returns an int.
			/// </summary>
			[global::Android.Runtime.Register ("rootGroup")]
			public global::Com.Keepassdroid.Database.PwGroupV3 RootGroup {
				get {
					const string __id = "rootGroup.Lcom/keepassdroid/database/PwGroupV3;";

					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					const string __id = "rootGroup.Lcom/keepassdroid/database/PwGroupV3;";

					var __r = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__r));
					} finally {
						JNIEnv.DeleteLocalRef (__r);
					}
				}
			}

			/// <summary>
			/// class_ref is the JNI handle of the Java class as resolved and held by _members. It
			/// is read from _members each time rather than stored in this class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the shared static _members, so every instance of this type reports the same
			/// table of JNI metadata to the runtime.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType tell the runtime which Java class and which managed
			/// type this binding level stands for. The runtime compares an instance's actual type
			/// against them to tell a plain wrapper of this class from a managed subclass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// ThresholdType is the managed type registered in _members, which is
			/// typeof(PwDatabaseV3) as passed to its constructor below.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The one table of JNI metadata for this class. It resolves the Java class by the JNI
			/// name given here and caches each method and field ID under the name.signature strings
			/// used as __id throughout. Because it is static, all instances and all n_ callbacks
			/// share it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/keepassdroid/database/PwDatabaseV3", typeof (PwDatabaseV3));

			/// <summary>
			/// Used when a Java object of this class already exists and needs a managed wrapper,
			/// for example when GetObject meets a handle that has no live peer. The transfer value
			/// says whether the wrapper takes over the given reference (TransferLocalRef) or must
			/// leave it to its owner (DoNotTransfer).
			/// </summary>
			protected PwDatabaseV3 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Creates a new Java object through the class's no-argument constructor and binds this
			/// wrapper to it. The base call passes IntPtr.Zero, so the wrapper starts with no
			/// handle.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe PwDatabaseV3 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle here means the Java side began construction, for example when
				// Java instantiates a managed subclass and the runtime activates its peer. In that
				// case a second Java object must not be created, so the constructor returns.
				if (Handle != IntPtr.Zero)
					return;

				// StartCreateInstance is given GetType(), so a managed subclass gets an object of
				// its own Java class rather than of PwDatabaseV3. The returned local reference
				// goes to SetHandle, which takes ownership of it.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Creation is split around SetHandle so that the managed peer is attached to the
				// Java object before FinishCreateInstance completes construction.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Each handler getter is looked up by the name given as the third argument of the
			/// matching Register attribute. This happens when a managed subclass that overrides the
			/// member registers its native methods with Java. The getter returns one cached
			/// delegate that forwards the Java call to the n_ function.
			/// </summary>
			static Delegate GetGetEncAlgorithmHandler ()
			{
				// The delegate is built once and kept in the static field, which also stops it
				// from being garbage-collected while native code holds a pointer to it.
				// JNINativeWrapper.CreateDelegate wraps the target so that a managed exception
				// thrown in the callback is handled at the boundary instead of unwinding through
				// Java frames.
				if (cb_getEncAlgorithm == null)
					cb_getEncAlgorithm = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEncAlgorithm);
				return cb_getEncAlgorithm;
			}

			/// <summary>
			/// Entry point Java calls for getEncAlgorithm on a managed subclass. jnienv is the JNI
			/// environment pointer and native__this is the Java object receiving the call. The
			/// function returns a local reference that Java receives as the method's return value.
			/// </summary>
			static IntPtr n_GetEncAlgorithm (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer is used because native__this belongs to the JNI call frame, and
				// the callback must not free a reference it does not own. GetObject returns the
				// managed peer for that Java object.
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Calls the virtual property, so the subclass override runs. A null result becomes
				// a zero handle, which Java sees as null.
				return JNIEnv.ToLocalJniHandle (__this.EncAlgorithm);
			}

			/// <summary>
			/// Calls the Java method getEncAlgorithm. The Algorithm property is different: it reads
			/// the algorithm field without going through any method.
			/// </summary>
			public virtual unsafe global::Com.Keepassdroid.Database.PwEncryptionAlgorithm? EncAlgorithm {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='getEncAlgorithm' and count(parameter)=0]"
				[Register ("getEncAlgorithm", "()Lcom/keepassdroid/database/PwEncryptionAlgorithm;", "GetGetEncAlgorithmHandler")]
				get {
					const string __id = "getEncAlgorithm.()Lcom/keepassdroid/database/PwEncryptionAlgorithm;";
			try {
				// InvokeVirtualObjectMethod resolves the method ID for __id and calls it. When
				// this object is a managed subclass, the helper makes a nonvirtual call to this
				// class's Java implementation. A base call from an override therefore reaches Java
				// instead of bouncing back into the override and recursing.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper lookup take and release the returned local
				// reference. A Java null comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwEncryptionAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
				}
			}

			static Delegate GetGetEntriesHandler ()
			{
				if (cb_getEntries == null)
					cb_getEntries = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEntries);
				return cb_getEntries;
			}

			/// <summary>
			/// Callback for the zero-argument getEntries.
			/// JavaList&lt;PwEntryV3&gt;.ToLocalJniHandle turns the list returned by the override
			/// into a reference to a java.util.List for Java, or zero when the list is null.
			/// </summary>
			static IntPtr n_GetEntries (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JavaList<global::Com.Keepassdroid.Database.PwEntryV3>.ToLocalJniHandle (__this.Entries);
			}

			/// <summary>
			/// Binds the zero-argument getEntries, which is declared to return java.util.List. The
			/// overload that takes a parent group is the GetEntries method further down, and it is
			/// declared to return java.util.ArrayList.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.IList<global::Com.Keepassdroid.Database.PwEntryV3>? Entries {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='getEntries' and count(parameter)=0]"
				[Register ("getEntries", "()Ljava/util/List;", "GetGetEntriesHandler")]
				get {
					const string __id = "getEntries.()Ljava/util/List;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle wraps the returned Java list as an IList<PwEntryV3> and takes
				// ownership of the local reference. Elements are fetched through JNI as the list
				// is read.
				return global::Android.Runtime.JavaList<global::Com.Keepassdroid.Database.PwEntryV3>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
				}
			}

			static Delegate GetGetGroupsHandler ()
			{
				if (cb_getGroups == null)
					cb_getGroups = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroups);
				return cb_getGroups;
			}

			static IntPtr n_GetGroups (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Forwards to the Groups getter, so a subclass that overrides only the getter
				// still answers Java's getGroups calls.
				return global::Android.Runtime.JavaList<global::Com.Keepassdroid.Database.PwGroupV3>.ToLocalJniHandle (__this.Groups);
			}

			static Delegate GetSetGroups_Ljava_util_List_Handler ()
			{
				if (cb_setGroups_Ljava_util_List_ == null)
					cb_setGroups_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGroups_Ljava_util_List_);
				return cb_setGroups_Ljava_util_List_;
			}

			/// <summary>
			/// Callback for setGroups. The Java list is wrapped as a managed IList with
			/// DoNotTransfer, because native_grp belongs to the caller's frame. It is then assigned
			/// to the virtual Groups property, so the subclass's setter runs.
			/// </summary>
			static void n_SetGroups_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_grp)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::System.Collections.Generic.IList<global::Com.Keepassdroid.Database.PwGroupV3>? grp = global::Android.Runtime.JavaList<global::Com.Keepassdroid.Database.PwGroupV3>.FromJniHandle (native_grp, JniHandleOwnership.DoNotTransfer);
				__this.Groups = grp;
			}

			/// <summary>
			/// The getter and the setter map to two separate Java methods, getGroups and setGroups,
			/// each with its own handler. A subclass can therefore override either accessor without
			/// the other.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.IList<global::Com.Keepassdroid.Database.PwGroupV3>? Groups {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='getGroups' and count(parameter)=0]"
				[Register ("getGroups", "()Ljava/util/List;", "GetGetGroupsHandler")]
				get {
					const string __id = "getGroups.()Ljava/util/List;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Keepassdroid.Database.PwGroupV3>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='setGroups' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
				[Register ("setGroups", "(Ljava/util/List;)V", "GetSetGroups_Ljava_util_List_Handler")]
				set {
					const string __id = "setGroups.(Ljava/util/List;)V";
					// Converts the managed list to a local reference to a Java list before the try
					// block, so the finally block can always delete it.
					var native_grp = global::Android.Runtime.JavaList<global::Com.Keepassdroid.Database.PwGroupV3>.ToLocalJniHandle (value);
			try {
				// Arguments go in a stack-allocated JniArgumentValue array sized to the Java
				// parameter count, which is why these members are marked unsafe. No heap
				// allocation is needed per call.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_grp);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_grp);
				// KeepAlive keeps value reachable until the call has returned. Otherwise its
				// wrapper could be finalized, and its Java reference released, while Java may
				// still be reading the list.
				GC.KeepAlive (value);
			}
				}
			}

			static Delegate GetGetGrpRootsHandler ()
			{
				if (cb_getGrpRoots == null)
					cb_getGrpRoots = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGrpRoots);
				return cb_getGrpRoots;
			}

			static IntPtr n_GetGrpRoots (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JavaList<global::Com.Keepassdroid.Database.PwGroupV3>.ToLocalJniHandle (__this.GrpRoots);
			}

			/// <summary>
			/// Binds getGrpRoots, whose JNI signature returns java.util.ArrayList. The result is
			/// wrapped the same way as Groups and Entries. It is read-only here because no setter
			/// is bound.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.IList<global::Com.Keepassdroid.Database.PwGroupV3>? GrpRoots {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='getGrpRoots' and count(parameter)=0]"
				[Register ("getGrpRoots", "()Ljava/util/ArrayList;", "GetGetGrpRootsHandler")]
				get {
					const string __id = "getGrpRoots.()Ljava/util/ArrayList;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Keepassdroid.Database.PwGroupV3>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
				}
			}

			static Delegate GetGetNumKeyEncRecordsHandler ()
			{
				if (cb_getNumKeyEncRecords == null)
					cb_getNumKeyEncRecords = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumKeyEncRecords);
				return cb_getNumKeyEncRecords;
			}

			static int n_GetNumKeyEncRecords (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The override's int goes back to Java as is; primitives need no reference
				// handling in either direction.
				return __this.NumKeyEncRecords;
			}

			/// <summary>
			/// Calls the Java method getNumKeyEncRecords and returns its int unchanged. It is not
			/// the numKeyEncRounds field that NumKeyEncRounds reads.
			/// </summary>
			public virtual unsafe int NumKeyEncRecords {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='getNumKeyEncRecords' and count(parameter)=0]"
				[Register ("getNumKeyEncRecords", "()I", "GetGetNumKeyEncRecordsHandler")]
				get {
					const string __id = "getNumKeyEncRecords.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
				}
			}

			static Delegate GetGetNumRoundsHandler ()
			{
				if (cb_getNumRounds == null)
					cb_getNumRounds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNumRounds);
				return cb_getNumRounds;
			}

			/// <summary>
			/// Java long (J) maps to C# long, so the 64-bit value passes through without
			/// conversion. The same holds for the rounds argument of n_SetNumRounds_J.
			/// </summary>
			static long n_GetNumRounds (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.NumRounds;
			}

			static Delegate GetSetNumRounds_JHandler ()
			{
				if (cb_setNumRounds_J == null)
					cb_setNumRounds_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetNumRounds_J);
				return cb_setNumRounds_J;
			}

			static void n_SetNumRounds_J (IntPtr jnienv, IntPtr native__this, long rounds)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.NumRounds = rounds;
			}

			/// <summary>
			/// Maps the long-typed getNumRounds and setNumRounds methods to one property. Each
			/// direction is a method call, not a field access, unlike the int field
			/// NumKeyEncRounds.
			/// </summary>
			public virtual unsafe long NumRounds {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='getNumRounds' and count(parameter)=0]"
				[Register ("getNumRounds", "()J", "GetGetNumRoundsHandler")]
				get {
					const string __id = "getNumRounds.()J";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			} finally {
			}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='setNumRounds' and count(parameter)=1 and parameter[1][@type='long']]"
				[Register ("setNumRounds", "(J)V", "GetSetNumRounds_JHandler")]
				set {
					const string __id = "setNumRounds.(J)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The long is packed into JniArgumentValue directly. No local reference is
				// created, so nothing needs releasing after the call.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
				}
			}

			static Delegate GetGetRecycleBinHandler ()
			{
				if (cb_getRecycleBin == null)
					cb_getRecycleBin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecycleBin);
				return cb_getRecycleBin;
			}

			static IntPtr n_GetRecycleBin (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.RecycleBin);
			}

			/// <summary>
			/// Calls getRecycleBin and wraps the returned PwGroupV3. A Java null yields null, as
			/// the nullable return type allows.
			/// </summary>
			public virtual unsafe global::Com.Keepassdroid.Database.PwGroupV3? RecycleBin {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='getRecycleBin' and count(parameter)=0]"
				[Register ("getRecycleBin", "()Lcom/keepassdroid/database/PwGroupV3;", "GetGetRecycleBinHandler")]
				get {
					const string __id = "getRecycleBin.()Lcom/keepassdroid/database/PwGroupV3;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
				}
			}

			static Delegate GetGetRootGroupIdHandler ()
			{
				if (cb_getRootGroupId == null)
					cb_getRootGroupId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRootGroupId);
				return cb_getRootGroupId;
			}

			static int n_GetRootGroupId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.RootGroupId;
			}

			/// <summary>
			/// Calls the Java method getRootGroupId for an int. The managed side does not derive it
			/// from the RootGroup field.
			/// </summary>
			public virtual unsafe int RootGroupId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='getRootGroupId' and count(parameter)=0]"
				[Register ("getRootGroupId", "()I", "GetGetRootGroupIdHandler")]
				get {
					const string __id = "getRootGroupId.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
				}
			}

			static Delegate GetAddEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_Handler ()
			{
				if (cb_addEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ == null)
					cb_addEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_);
				return cb_addEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_;
			}

			/// <summary>
			/// Callback for addEntryTo. Both arguments are looked up with nullable results, so a
			/// Java null for either one reaches the managed override as null, matching the nullable
			/// parameters of AddEntryTo.
			/// </summary>
			static void n_AddEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newEntry, IntPtr native_parent)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Keepassdroid.Database.PwEntryV3? newEntry = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwEntryV3> (native_newEntry, JniHandleOwnership.DoNotTransfer);
				global::Com.Keepassdroid.Database.PwGroupV3? parent = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_parent, JniHandleOwnership.DoNotTransfer);
				__this.AddEntryTo (newEntry, parent);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='addEntryTo' and count(parameter)=2 and parameter[1][@type='com.keepassdroid.database.PwEntryV3'] and parameter[2][@type='com.keepassdroid.database.PwGroupV3']]"
			[Register ("addEntryTo", "(Lcom/keepassdroid/database/PwEntryV3;Lcom/keepassdroid/database/PwGroupV3;)V", "GetAddEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_Handler")]
			public virtual unsafe void AddEntryTo (global::Com.Keepassdroid.Database.PwEntryV3? newEntry, global::Com.Keepassdroid.Database.PwGroupV3? parent)
			{
				// Calls the Java method addEntryTo with newEntry and parent in that order. Either
				// one may be null.
				const string __id = "addEntryTo.(Lcom/keepassdroid/database/PwEntryV3;Lcom/keepassdroid/database/PwGroupV3;)V";
				try {
					var __args = stackalloc JniArgumentValue [2];
					// A null wrapper becomes IntPtr.Zero, which Java receives as null. Otherwise
					// the wrapper's own Handle is passed without making a new local reference, so
					// nothing has to be deleted afterwards.
					__args [0] = new JniArgumentValue ((newEntry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newEntry).Handle);
					__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The handles were borrowed from the wrappers. These KeepAlive calls stop
					// newEntry and parent from being collected, and their Java references freed,
					// before InvokeVirtualVoidMethod has returned.
					GC.KeepAlive (newEntry);
					GC.KeepAlive (parent);
				}
			}

			static Delegate GetAddGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_Handler ()
			{
				if (cb_addGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_ == null)
					cb_addGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_);
				return cb_addGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_;
			}

			static void n_AddGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newGroup, IntPtr native_parent)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Keepassdroid.Database.PwGroupV3? newGroup = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_newGroup, JniHandleOwnership.DoNotTransfer);
				global::Com.Keepassdroid.Database.PwGroupV3? parent = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_parent, JniHandleOwnership.DoNotTransfer);
				// Forwards the wrapped newGroup and parent, either possibly null, to the virtual
				// AddGroupTo.
				__this.AddGroupTo (newGroup, parent);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='addGroupTo' and count(parameter)=2 and parameter[1][@type='com.keepassdroid.database.PwGroupV3'] and parameter[2][@type='com.keepassdroid.database.PwGroupV3']]"
			[Register ("addGroupTo", "(Lcom/keepassdroid/database/PwGroupV3;Lcom/keepassdroid/database/PwGroupV3;)V", "GetAddGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_Handler")]
			public virtual unsafe void AddGroupTo (global::Com.Keepassdroid.Database.PwGroupV3? newGroup, global::Com.Keepassdroid.Database.PwGroupV3? parent)
			{
				// Same marshaling as AddEntryTo, but with two PwGroupV3 arguments, newGroup and
				// parent, each nullable and each passed as its existing handle.
				const string __id = "addGroupTo.(Lcom/keepassdroid/database/PwGroupV3;Lcom/keepassdroid/database/PwGroupV3;)V";
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((newGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newGroup).Handle);
					__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (newGroup);
					GC.KeepAlive (parent);
				}
			}

			static Delegate GetAppSettingsEnabledHandler ()
			{
				if (cb_appSettingsEnabled == null)
					cb_appSettingsEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AppSettingsEnabled);
				return cb_appSettingsEnabled;
			}

			static bool n_AppSettingsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Runs the override and returns its bool to Java as the boolean result of
				// appSettingsEnabled.
				return __this.AppSettingsEnabled ();
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='appSettingsEnabled' and count(parameter)=0]"
			[Register ("appSettingsEnabled", "()Z", "GetAppSettingsEnabledHandler")]
			public virtual unsafe bool AppSettingsEnabled ()
			{
				// Binds the no-argument Java method appSettingsEnabled and returns its boolean
				// result.
				const string __id = "appSettingsEnabled.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			static Delegate GetCanRecycle_Lcom_keepassdroid_database_PwEntryV3_Handler ()
			{
				if (cb_canRecycle_Lcom_keepassdroid_database_PwEntryV3_ == null)
					cb_canRecycle_Lcom_keepassdroid_database_PwEntryV3_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CanRecycle_Lcom_keepassdroid_database_PwEntryV3_);
				return cb_canRecycle_Lcom_keepassdroid_database_PwEntryV3_;
			}

			/// <summary>
			/// One of two canRecycle callbacks. The parameter type in its name and JNI signature
			/// (PwEntryV3 here, PwGroupV3 in the next) keeps the overloads apart, since Java tells
			/// methods apart by their full signature.
			/// </summary>
			static bool n_CanRecycle_Lcom_keepassdroid_database_PwEntryV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Keepassdroid.Database.PwEntryV3? entry = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwEntryV3> (native_entry, JniHandleOwnership.DoNotTransfer);
				return __this.CanRecycle (entry);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='canRecycle' and count(parameter)=1 and parameter[1][@type='com.keepassdroid.database.PwEntryV3']]"
			[Register ("canRecycle", "(Lcom/keepassdroid/database/PwEntryV3;)Z", "GetCanRecycle_Lcom_keepassdroid_database_PwEntryV3_Handler")]
			public virtual unsafe bool CanRecycle (global::Com.Keepassdroid.Database.PwEntryV3? entry)
			{
				// The PwEntryV3 overload of canRecycle. C# picks it by the static type of the
				// argument, and a null entry is passed to Java as null.
				const string __id = "canRecycle.(Lcom/keepassdroid/database/PwEntryV3;)Z";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((entry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entry).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					GC.KeepAlive (entry);
				}
			}

			static Delegate GetCanRecycle_Lcom_keepassdroid_database_PwGroupV3_Handler ()
			{
				if (cb_canRecycle_Lcom_keepassdroid_database_PwGroupV3_ == null)
					cb_canRecycle_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CanRecycle_Lcom_keepassdroid_database_PwGroupV3_);
				return cb_canRecycle_Lcom_keepassdroid_database_PwGroupV3_;
			}

			static bool n_CanRecycle_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_group)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Keepassdroid.Database.PwGroupV3? group = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_group, JniHandleOwnership.DoNotTransfer);
				return __this.CanRecycle (group);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='canRecycle' and count(parameter)=1 and parameter[1][@type='com.keepassdroid.database.PwGroupV3']]"
			[Register ("canRecycle", "(Lcom/keepassdroid/database/PwGroupV3;)Z", "GetCanRecycle_Lcom_keepassdroid_database_PwGroupV3_Handler")]
			public virtual unsafe bool CanRecycle (global::Com.Keepassdroid.Database.PwGroupV3? group)
			{
				// The PwGroupV3 overload, bound to its own JNI signature and handler, so a
				// subclass may override the two canRecycle overloads independently.
				const string __id = "canRecycle.(Lcom/keepassdroid/database/PwGroupV3;)Z";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((group == null) ? IntPtr.Zero : ((global::Java.Lang.Object) group).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					GC.KeepAlive (group);
				}
			}

			static Delegate GetConstructTree_Lcom_keepassdroid_database_PwGroupV3_Handler ()
			{
				if (cb_constructTree_Lcom_keepassdroid_database_PwGroupV3_ == null)
					cb_constructTree_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConstructTree_Lcom_keepassdroid_database_PwGroupV3_);
				return cb_constructTree_Lcom_keepassdroid_database_PwGroupV3_;
			}

			/// <summary>
			/// Callback for constructTree. It forwards the Java group argument, which may be null,
			/// to the virtual ConstructTree.
			/// </summary>
			static void n_ConstructTree_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_currentGroup)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Keepassdroid.Database.PwGroupV3? currentGroup = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_currentGroup, JniHandleOwnership.DoNotTransfer);
				__this.ConstructTree (currentGroup);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='constructTree' and count(parameter)=1 and parameter[1][@type='com.keepassdroid.database.PwGroupV3']]"
			[Register ("constructTree", "(Lcom/keepassdroid/database/PwGroupV3;)V", "GetConstructTree_Lcom_keepassdroid_database_PwGroupV3_Handler")]
			public virtual unsafe void ConstructTree (global::Com.Keepassdroid.Database.PwGroupV3? currentGroup)
			{
				// Passes currentGroup to the Java method constructTree. There is no return value,
				// so only the argument needs KeepAlive.
				const string __id = "constructTree.(Lcom/keepassdroid/database/PwGroupV3;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((currentGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) currentGroup).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (currentGroup);
				}
			}

			static Delegate GetCopyEncrypted_arrayBIIHandler ()
			{
				if (cb_copyEncrypted_arrayBII == null)
					cb_copyEncrypted_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_CopyEncrypted_arrayBII);
				return cb_copyEncrypted_arrayBII;
			}

			/// <summary>
			/// Callback for copyEncrypted. The Java array is copied into a new managed byte array,
			/// and the override works on that copy. CopyArray then writes the managed contents back
			/// into the Java array, so changes made by the override become visible to the Java
			/// caller.
			/// </summary>
			static void n_CopyEncrypted_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_buf, int offset, int size)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// GetArray with DoNotTransfer copies the elements and leaves native_buf alone,
				// because the caller owns it. A null Java array gives null.
				byte[]? buf = (byte[]?) JNIEnv.GetArray (native_buf, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.CopyEncrypted (buf!, offset, size);
				// The write-back is skipped when the array is null, since there is nothing to copy
				// into.
				if (buf != null)
					JNIEnv.CopyArray (buf, native_buf);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='copyEncrypted' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("copyEncrypted", "([BII)V", "GetCopyEncrypted_arrayBIIHandler")]
			public virtual unsafe void CopyEncrypted (byte[] buf, int offset, int size)
			{
				// Calls copyEncrypted with buf, offset and size. The whole buffer crosses JNI in
				// both directions whatever offset and size are. With a 65,536-byte buf and size
				// 16, all 65,536 bytes are copied into the Java array before the call and all
				// 65,536 are copied back after it.
				const string __id = "copyEncrypted.([BII)V";
				// NewArray creates a Java byte array holding a copy of buf. The Java method works
				// on that copy, not on buf itself.
				var native_buf = JNIEnv.NewArray (buf);
				try {
					var __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_buf);
					__args [1] = new JniArgumentValue (offset);
					__args [2] = new JniArgumentValue (size);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					if (buf != null) {
						// Copies the Java array back into buf, so whatever the Java method wrote
						// ends up in the caller's array. This happens in finally, so it also runs
						// when the Java call throws.
						JNIEnv.CopyArray (native_buf, buf);
						JNIEnv.DeleteLocalRef (native_buf);
					}
					GC.KeepAlive (buf);
				}
			}

			static Delegate GetCopyHeader_Lcom_keepassdroid_database_PwDbHeaderV3_Handler ()
			{
				if (cb_copyHeader_Lcom_keepassdroid_database_PwDbHeaderV3_ == null)
					cb_copyHeader_Lcom_keepassdroid_database_PwDbHeaderV3_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CopyHeader_Lcom_keepassdroid_database_PwDbHeaderV3_);
				return cb_copyHeader_Lcom_keepassdroid_database_PwDbHeaderV3_;
			}

			static void n_CopyHeader_Lcom_keepassdroid_database_PwDbHeaderV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_header)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Keepassdroid.Database.PwDbHeaderV3 header = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDbHeaderV3> (native_header, JniHandleOwnership.DoNotTransfer)!;
				// The header wrapper is passed straight to the virtual CopyHeader. There is no
				// result to hand back to Java.
				__this.CopyHeader (header);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='copyHeader' and count(parameter)=1 and parameter[1][@type='com.keepassdroid.database.PwDbHeaderV3']]"
			[Register ("copyHeader", "(Lcom/keepassdroid/database/PwDbHeaderV3;)V", "GetCopyHeader_Lcom_keepassdroid_database_PwDbHeaderV3_Handler")]
			public virtual unsafe void CopyHeader (global::Com.Keepassdroid.Database.PwDbHeaderV3 header)
			{
				// Passes header to the Java method copyHeader. The wrapper's handle is used
				// directly, and KeepAlive holds the wrapper until the call returns.
				const string __id = "copyHeader.(Lcom/keepassdroid/database/PwDbHeaderV3;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((header == null) ? IntPtr.Zero : ((global::Java.Lang.Object) header).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (header);
				}
			}

			static Delegate GetCreateGroupHandler ()
			{
				if (cb_createGroup == null)
					cb_createGroup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateGroup);
				return cb_createGroup;
			}

			static IntPtr n_CreateGroup (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The group returned by the override goes back to Java as a new local reference,
				// or zero if the override returned null.
				return JNIEnv.ToLocalJniHandle (__this.CreateGroup ());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='createGroup' and count(parameter)=0]"
			[Register ("createGroup", "()Lcom/keepassdroid/database/PwGroupV3;", "GetCreateGroupHandler")]
			public virtual unsafe global::Com.Keepassdroid.Database.PwGroupV3 CreateGroup ()
			{
				// Calls createGroup and wraps the returned Java group as a PwGroupV3, taking
				// ownership of the local reference.
				const string __id = "createGroup.()Lcom/keepassdroid/database/PwGroupV3;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			static Delegate GetDeleteEntry_Lcom_keepassdroid_database_PwEntryV3_Handler ()
			{
				if (cb_deleteEntry_Lcom_keepassdroid_database_PwEntryV3_ == null)
					cb_deleteEntry_Lcom_keepassdroid_database_PwEntryV3_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteEntry_Lcom_keepassdroid_database_PwEntryV3_);
				return cb_deleteEntry_Lcom_keepassdroid_database_PwEntryV3_;
			}

			static void n_DeleteEntry_Lcom_keepassdroid_database_PwEntryV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Keepassdroid.Database.PwEntryV3 entry = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwEntryV3> (native_entry, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the Java entry and calls the virtual DeleteEntry. There is nothing to
				// return.
				__this.DeleteEntry (entry);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='deleteEntry' and count(parameter)=1 and parameter[1][@type='com.keepassdroid.database.PwEntryV3']]"
			[Register ("deleteEntry", "(Lcom/keepassdroid/database/PwEntryV3;)V", "GetDeleteEntry_Lcom_keepassdroid_database_PwEntryV3_Handler")]
			public virtual unsafe void DeleteEntry (global::Com.Keepassdroid.Database.PwEntryV3 entry)
			{
				// Passes entry to the Java method deleteEntry. UndoDeleteEntry further down takes
				// an entry together with an origParent group.
				const string __id = "deleteEntry.(Lcom/keepassdroid/database/PwEntryV3;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((entry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entry).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (entry);
				}
			}

			static Delegate GetGetCompositeKey_Ljava_lang_String_Ljava_io_InputStream_Handler ()
			{
				if (cb_getCompositeKey_Ljava_lang_String_Ljava_io_InputStream_ == null)
					cb_getCompositeKey_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCompositeKey_Ljava_lang_String_Ljava_io_InputStream_);
				return cb_getCompositeKey_Ljava_lang_String_Ljava_io_InputStream_;
			}

			/// <summary>
			/// Callback for getCompositeKey. The key string is copied into a managed string. The
			/// Java InputStream is wrapped as a managed Stream by InputStreamInvoker, so reads made
			/// by the override pull from the Java stream.
			/// </summary>
			static IntPtr n_GetCompositeKey_Ljava_lang_String_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_keyfileStream)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
				global::System.IO.Stream keyfileStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_keyfileStream, JniHandleOwnership.DoNotTransfer)!;
				// NewArray copies the override's byte[] result into a new Java array, which
				// becomes the return value seen by Java.
				return JNIEnv.NewArray (__this.GetCompositeKey (key, keyfileStream));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='getCompositeKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream']]"
			[Register ("getCompositeKey", "(Ljava/lang/String;Ljava/io/InputStream;)[B", "GetGetCompositeKey_Ljava_lang_String_Ljava_io_InputStream_Handler")]
			protected virtual unsafe byte[] GetCompositeKey (string? key, global::System.IO.Stream keyfileStream)
			{
				// Protected, so only this class and its subclasses can call it. The key string
				// becomes a new Java string, and the Stream is wrapped as a Java InputStream by
				// InputStreamAdapter. Both local references are deleted in finally, even when the
				// call throws.
				const string __id = "getCompositeKey.(Ljava/lang/String;Ljava/io/InputStream;)[B";
				IntPtr native_key = JNIEnv.NewString (key);
				IntPtr native_keyfileStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (keyfileStream);
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_key);
					__args [1] = new JniArgumentValue (native_keyfileStream);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// GetArray copies the returned Java byte array into a new managed array and
					// frees the local reference. A Java null gives null.
					return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
				} finally {
					JNIEnv.DeleteLocalRef (native_key);
					JNIEnv.DeleteLocalRef (native_keyfileStream);
					// KeepAlive keeps keyfileStream reachable while the Java side may still read
					// from it through the adapter during the call.
					GC.KeepAlive (keyfileStream);
				}
			}

			static Delegate GetGetEntries_Lcom_keepassdroid_database_PwGroupV3_Handler ()
			{
				if (cb_getEntries_Lcom_keepassdroid_database_PwGroupV3_ == null)
					cb_getEntries_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetEntries_Lcom_keepassdroid_database_PwGroupV3_);
				return cb_getEntries_Lcom_keepassdroid_database_PwGroupV3_;
			}

			static IntPtr n_GetEntries_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parent)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Keepassdroid.Database.PwGroupV3 parent = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_parent, JniHandleOwnership.DoNotTransfer)!;
				// Callback for the getEntries overload that takes a parent group. The override's
				// list goes back to Java as a Java list reference.
				return global::Android.Runtime.JavaList<global::Com.Keepassdroid.Database.PwEntryV3>.ToLocalJniHandle (__this.GetEntries (parent));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='getEntries' and count(parameter)=1 and parameter[1][@type='com.keepassdroid.database.PwGroupV3']]"
			[Register ("getEntries", "(Lcom/keepassdroid/database/PwGroupV3;)Ljava/util/ArrayList;", "GetGetEntries_Lcom_keepassdroid_database_PwGroupV3_Handler")]
			public virtual unsafe global::System.Collections.Generic.IList<global::Com.Keepassdroid.Database.PwEntryV3> GetEntries (global::Com.Keepassdroid.Database.PwGroupV3 parent)
			{
				// Calls getEntries(PwGroupV3), whose JNI signature returns java.util.ArrayList.
				// Only the parameter list tells it apart from the zero-argument method behind the
				// Entries property.
				const string __id = "getEntries.(Lcom/keepassdroid/database/PwGroupV3;)Ljava/util/ArrayList;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Android.Runtime.JavaList<global::Com.Keepassdroid.Database.PwEntryV3>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (parent);
				}
			}

			static Delegate GetGetFileKey_Ljava_io_InputStream_Handler ()
			{
				if (cb_getFileKey_Ljava_io_InputStream_ == null)
					cb_getFileKey_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFileKey_Ljava_io_InputStream_);
				return cb_getFileKey_Ljava_io_InputStream_;
			}

			static IntPtr n_GetFileKey_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyfileStream)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::System.IO.Stream keyfileStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_keyfileStream, JniHandleOwnership.DoNotTransfer)!;
				// Callback for getFileKey. It wraps the incoming Java InputStream as a managed
				// Stream, runs the override, and returns the resulting byte[] as a new Java array.
				return JNIEnv.NewArray (__this.GetFileKey (keyfileStream));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='getFileKey' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
			[Register ("getFileKey", "(Ljava/io/InputStream;)[B", "GetGetFileKey_Ljava_io_InputStream_Handler")]
			protected virtual unsafe byte[] GetFileKey (global::System.IO.Stream keyfileStream)
			{
				// Protected binding of getFileKey. Stream and array handling are the same as in
				// GetCompositeKey, but with only the stream argument.
				const string __id = "getFileKey.(Ljava/io/InputStream;)[B";
				IntPtr native_keyfileStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (keyfileStream);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_keyfileStream);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
				} finally {
					JNIEnv.DeleteLocalRef (native_keyfileStream);
					GC.KeepAlive (keyfileStream);
				}
			}

			static Delegate GetGetGrpChildren_Lcom_keepassdroid_database_PwGroupV3_Handler ()
			{
				if (cb_getGrpChildren_Lcom_keepassdroid_database_PwGroupV3_ == null)
					cb_getGrpChildren_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGrpChildren_Lcom_keepassdroid_database_PwGroupV3_);
				return cb_getGrpChildren_Lcom_keepassdroid_database_PwGroupV3_;
			}

			static IntPtr n_GetGrpChildren_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parent)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Keepassdroid.Database.PwGroupV3 parent = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_parent, JniHandleOwnership.DoNotTransfer)!;
				// Callback for getGrpChildren. It returns the override's list of PwGroupV3 to Java
				// as a Java list reference.
				return global::Android.Runtime.JavaList<global::Com.Keepassdroid.Database.PwGroupV3>.ToLocalJniHandle (__this.GetGrpChildren (parent));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='getGrpChildren' and count(parameter)=1 and parameter[1][@type='com.keepassdroid.database.PwGroupV3']]"
			[Register ("getGrpChildren", "(Lcom/keepassdroid/database/PwGroupV3;)Ljava/util/ArrayList;", "GetGetGrpChildren_Lcom_keepassdroid_database_PwGroupV3_Handler")]
			public virtual unsafe global::System.Collections.Generic.IList<global::Com.Keepassdroid.Database.PwGroupV3> GetGrpChildren (global::Com.Keepassdroid.Database.PwGroupV3 parent)
			{
				// Calls getGrpChildren with parent and wraps the returned ArrayList as an
				// IList<PwGroupV3>, taking ownership of the local reference.
				const string __id = "getGrpChildren.(Lcom/keepassdroid/database/PwGroupV3;)Ljava/util/ArrayList;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Android.Runtime.JavaList<global::Com.Keepassdroid.Database.PwGroupV3>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (parent);
				}
			}

			static Delegate GetGetMasterKey_Ljava_lang_String_Ljava_io_InputStream_Handler ()
			{
				if (cb_getMasterKey_Ljava_lang_String_Ljava_io_InputStream_ == null)
					cb_getMasterKey_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMasterKey_Ljava_lang_String_Ljava_io_InputStream_);
				return cb_getMasterKey_Ljava_lang_String_Ljava_io_InputStream_;
			}

			static IntPtr n_GetMasterKey_Ljava_lang_String_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_keyfileStream)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
				global::System.IO.Stream keyfileStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_keyfileStream, JniHandleOwnership.DoNotTransfer)!;
				// Marshals like the getCompositeKey callback: the string and stream are wrapped,
				// the override runs, and the byte[] goes back as a new Java array.
				return JNIEnv.NewArray (__this.GetMasterKey (key, keyfileStream));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='getMasterKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream']]"
			[Register ("getMasterKey", "(Ljava/lang/String;Ljava/io/InputStream;)[B", "GetGetMasterKey_Ljava_lang_String_Ljava_io_InputStream_Handler")]
			public virtual unsafe byte[] GetMasterKey (string? key, global::System.IO.Stream keyfileStream)
			{
				// Public binding of getMasterKey. Unlike the MasterKey property, it runs the Java
				// method instead of reading the masterKey field.
				const string __id = "getMasterKey.(Ljava/lang/String;Ljava/io/InputStream;)[B";
				IntPtr native_key = JNIEnv.NewString (key);
				IntPtr native_keyfileStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (keyfileStream);
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_key);
					__args [1] = new JniArgumentValue (native_keyfileStream);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
				} finally {
					JNIEnv.DeleteLocalRef (native_key);
					JNIEnv.DeleteLocalRef (native_keyfileStream);
					GC.KeepAlive (keyfileStream);
				}
			}

			static Delegate GetGetPasswordKey_Ljava_lang_String_Handler ()
			{
				if (cb_getPasswordKey_Ljava_lang_String_ == null)
					cb_getPasswordKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPasswordKey_Ljava_lang_String_);
				return cb_getPasswordKey_Ljava_lang_String_;
			}

			static IntPtr n_GetPasswordKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
				// Callback for the one-string getPasswordKey overload. The string is copied before
				// the override runs, and the result is copied into a new Java array.
				return JNIEnv.NewArray (__this.GetPasswordKey (key));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='getPasswordKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("getPasswordKey", "(Ljava/lang/String;)[B", "GetGetPasswordKey_Ljava_lang_String_Handler")]
			public virtual unsafe byte[] GetPasswordKey (string key)
			{
				// The public single-string overload. The two-string overload that adds an encoding
				// is protected, so outside callers can reach only this one. Both return a new
				// managed byte array copied from the Java result.
				const string __id = "getPasswordKey.(Ljava/lang/String;)[B";
				IntPtr native_key = JNIEnv.NewString (key);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_key);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
				} finally {
					JNIEnv.DeleteLocalRef (native_key);
				}
			}

			static Delegate GetGetPasswordKey_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_getPasswordKey_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_getPasswordKey_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPasswordKey_Ljava_lang_String_Ljava_lang_String_);
				return cb_getPasswordKey_Ljava_lang_String_Ljava_lang_String_;
			}

			static IntPtr n_GetPasswordKey_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_encoding)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
				string encoding = JNIEnv.GetString (native_encoding, JniHandleOwnership.DoNotTransfer)!;
				// Both Java strings are copied into managed strings before the override of the
				// two-string overload is called.
				return JNIEnv.NewArray (__this.GetPasswordKey (key, encoding));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='getPasswordKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register ("getPasswordKey", "(Ljava/lang/String;Ljava/lang/String;)[B", "GetGetPasswordKey_Ljava_lang_String_Ljava_lang_String_Handler")]
			protected virtual unsafe byte[] GetPasswordKey (string? key, string? encoding)
			{
				// Each string, including a null one, is converted with NewString and freed in
				// finally, so a null encoding reaches Java as null.
				const string __id = "getPasswordKey.(Ljava/lang/String;Ljava/lang/String;)[B";
				IntPtr native_key = JNIEnv.NewString (key);
				IntPtr native_encoding = JNIEnv.NewString (encoding);
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_key);
					__args [1] = new JniArgumentValue (native_encoding);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
				} finally {
					JNIEnv.DeleteLocalRef (native_key);
					JNIEnv.DeleteLocalRef (native_encoding);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='hexStringToByteArray' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("hexStringToByteArray", "(Ljava/lang/String;)[B", "")]
			public static unsafe byte[] HexStringToByteArray (string? s)
			{
				// A static Java method, invoked through StaticMethods with no receiver. It has no
				// handler or callback: the empty connector in its Register attribute means managed
				// code cannot override it.
				const string __id = "hexStringToByteArray.(Ljava/lang/String;)[B";
				IntPtr native_s = JNIEnv.NewString (s);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_s);
					// No virtual or nonvirtual choice applies to a static call. The result array
					// is copied into managed memory and its local reference freed on the next
					// line.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
				} finally {
					JNIEnv.DeleteLocalRef (native_s);
				}
			}

			static Delegate GetIsBackup_Lcom_keepassdroid_database_PwGroupV3_Handler ()
			{
				if (cb_isBackup_Lcom_keepassdroid_database_PwGroupV3_ == null)
					cb_isBackup_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsBackup_Lcom_keepassdroid_database_PwGroupV3_);
				return cb_isBackup_Lcom_keepassdroid_database_PwGroupV3_;
			}

			static bool n_IsBackup_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_group)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Keepassdroid.Database.PwGroupV3 group = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_group, JniHandleOwnership.DoNotTransfer)!;
				// Runs the override and returns its bool to Java as the result of isBackup.
				return __this.IsBackup (group);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='isBackup' and count(parameter)=1 and parameter[1][@type='com.keepassdroid.database.PwGroupV3']]"
			[Register ("isBackup", "(Lcom/keepassdroid/database/PwGroupV3;)Z", "GetIsBackup_Lcom_keepassdroid_database_PwGroupV3_Handler")]
			public virtual unsafe bool IsBackup (global::Com.Keepassdroid.Database.PwGroupV3 group)
			{
				// Calls isBackup with group. The parameter is declared non-nullable, but a null is
				// still sent to Java as null by the check on the next lines.
				const string __id = "isBackup.(Lcom/keepassdroid/database/PwGroupV3;)Z";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((group == null) ? IntPtr.Zero : ((global::Java.Lang.Object) group).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					GC.KeepAlive (group);
				}
			}

			static Delegate GetIsGroupIdUsed_Lcom_keepassdroid_database_PwGroupIdV3_Handler ()
			{
				if (cb_isGroupIdUsed_Lcom_keepassdroid_database_PwGroupIdV3_ == null)
					cb_isGroupIdUsed_Lcom_keepassdroid_database_PwGroupIdV3_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsGroupIdUsed_Lcom_keepassdroid_database_PwGroupIdV3_);
				return cb_isGroupIdUsed_Lcom_keepassdroid_database_PwGroupIdV3_;
			}

			static bool n_IsGroupIdUsed_Lcom_keepassdroid_database_PwGroupIdV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Keepassdroid.Database.PwGroupIdV3 id = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupIdV3> (native_id, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the PwGroupIdV3 argument and returns the override's answer to Java as its
				// boolean result.
				return __this.IsGroupIdUsed (id);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='isGroupIdUsed' and count(parameter)=1 and parameter[1][@type='com.keepassdroid.database.PwGroupIdV3']]"
			[Register ("isGroupIdUsed", "(Lcom/keepassdroid/database/PwGroupIdV3;)Z", "GetIsGroupIdUsed_Lcom_keepassdroid_database_PwGroupIdV3_Handler")]
			protected virtual unsafe bool IsGroupIdUsed (global::Com.Keepassdroid.Database.PwGroupIdV3 id)
			{
				// Protected binding of isGroupIdUsed. NewGroupId below returns the same
				// PwGroupIdV3 type that this method takes.
				const string __id = "isGroupIdUsed.(Lcom/keepassdroid/database/PwGroupIdV3;)Z";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((id == null) ? IntPtr.Zero : ((global::Java.Lang.Object) id).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					GC.KeepAlive (id);
				}
			}

			static Delegate GetIsGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_ZHandler ()
			{
				if (cb_isGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_Z == null)
					cb_isGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_IsGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_Z);
				return cb_isGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_Z;
			}

			static bool n_IsGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_group, bool omitBackup)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Keepassdroid.Database.PwGroupV3 group = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_group, JniHandleOwnership.DoNotTransfer)!;
				// The Java boolean omitBackup arrives already converted to a C# bool and is
				// forwarded unchanged together with the group.
				return __this.IsGroupSearchable (group, omitBackup);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='isGroupSearchable' and count(parameter)=2 and parameter[1][@type='com.keepassdroid.database.PwGroupV3'] and parameter[2][@type='boolean']]"
			[Register ("isGroupSearchable", "(Lcom/keepassdroid/database/PwGroupV3;Z)Z", "GetIsGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_ZHandler")]
			public virtual unsafe bool IsGroupSearchable (global::Com.Keepassdroid.Database.PwGroupV3 group, bool omitBackup)
			{
				// The boolean flag is packed straight into the argument array next to the group
				// handle. Only the group wrapper needs KeepAlive.
				const string __id = "isGroupSearchable.(Lcom/keepassdroid/database/PwGroupV3;Z)Z";
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((group == null) ? IntPtr.Zero : ((global::Java.Lang.Object) group).Handle);
					__args [1] = new JniArgumentValue (omitBackup);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					GC.KeepAlive (group);
				}
			}

			static Delegate GetMakeFinalKey_arrayBarrayBIHandler ()
			{
				if (cb_makeFinalKey_arrayBarrayBI == null)
					cb_makeFinalKey_arrayBarrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_MakeFinalKey_arrayBarrayBI);
				return cb_makeFinalKey_arrayBarrayBI;
			}

			/// <summary>
			/// Callback for makeFinalKey. Both seed arrays are copied into managed arrays and the
			/// override runs. Each non-null array is then copied back into its Java array, so
			/// changes made to either seed are visible to the Java caller.
			/// </summary>
			static void n_MakeFinalKey_arrayBarrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_masterSeed, IntPtr native_masterSeed2, int numRounds)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				byte[]? masterSeed = (byte[]?) JNIEnv.GetArray (native_masterSeed, JniHandleOwnership.DoNotTransfer, typeof (byte));
				byte[]? masterSeed2 = (byte[]?) JNIEnv.GetArray (native_masterSeed2, JniHandleOwnership.DoNotTransfer, typeof (byte));
				// numRounds is an int here, unlike the long used by the NumRounds property.
				__this.MakeFinalKey (masterSeed!, masterSeed2!, numRounds);
				if (masterSeed != null)
					JNIEnv.CopyArray (masterSeed, native_masterSeed);
				if (masterSeed2 != null)
					JNIEnv.CopyArray (masterSeed2, native_masterSeed2);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='makeFinalKey' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
			[Register ("makeFinalKey", "([B[BI)V", "GetMakeFinalKey_arrayBarrayBIHandler")]
			public virtual unsafe void MakeFinalKey (byte[] masterSeed, byte[] masterSeed2, int numRounds)
			{
				// Calls makeFinalKey with two byte arrays and an int round count. Each array is
				// copied into a new Java array before the call and back into the managed array
				// afterwards. With two 16-byte seeds, that is 32 bytes out and 32 bytes back per
				// call.
				const string __id = "makeFinalKey.([B[BI)V";
				var native_masterSeed = JNIEnv.NewArray (masterSeed);
				var native_masterSeed2 = JNIEnv.NewArray (masterSeed2);
				try {
					var __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_masterSeed);
					__args [1] = new JniArgumentValue (native_masterSeed2);
					__args [2] = new JniArgumentValue (numRounds);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Each array is copied back, and its local reference deleted, in its own null
					// check. A null second seed therefore does not stop the first from being
					// copied back.
					if (masterSeed != null) {
						JNIEnv.CopyArray (native_masterSeed, masterSeed);
						JNIEnv.DeleteLocalRef (native_masterSeed);
					}
					if (masterSeed2 != null) {
						JNIEnv.CopyArray (native_masterSeed2, masterSeed2);
						JNIEnv.DeleteLocalRef (native_masterSeed2);
					}
					GC.KeepAlive (masterSeed);
					GC.KeepAlive (masterSeed2);
				}
			}

			static Delegate GetNewGroupIdHandler ()
			{
				if (cb_newGroupId == null)
					cb_newGroupId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewGroupId);
				return cb_newGroupId;
			}

			static IntPtr n_NewGroupId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The PwGroupIdV3 returned by the override goes back to Java as a local reference,
				// or zero for null.
				return JNIEnv.ToLocalJniHandle (__this.NewGroupId ());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='newGroupId' and count(parameter)=0]"
			[Register ("newGroupId", "()Lcom/keepassdroid/database/PwGroupIdV3;", "GetNewGroupIdHandler")]
			public virtual unsafe global::Com.Keepassdroid.Database.PwGroupIdV3 NewGroupId ()
			{
				// Calls newGroupId and wraps the result, taking ownership of the local reference.
				// The result is of the type IsGroupIdUsed accepts.
				const string __id = "newGroupId.()Lcom/keepassdroid/database/PwGroupIdV3;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupIdV3> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			static Delegate GetRecycle_Lcom_keepassdroid_database_PwEntryV3_Handler ()
			{
				if (cb_recycle_Lcom_keepassdroid_database_PwEntryV3_ == null)
					cb_recycle_Lcom_keepassdroid_database_PwEntryV3_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Recycle_Lcom_keepassdroid_database_PwEntryV3_);
				return cb_recycle_Lcom_keepassdroid_database_PwEntryV3_;
			}

			static void n_Recycle_Lcom_keepassdroid_database_PwEntryV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Keepassdroid.Database.PwEntryV3 entry = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwEntryV3> (native_entry, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the Java entry and calls the virtual Recycle. There is no result.
				__this.Recycle (entry);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='recycle' and count(parameter)=1 and parameter[1][@type='com.keepassdroid.database.PwEntryV3']]"
			[Register ("recycle", "(Lcom/keepassdroid/database/PwEntryV3;)V", "GetRecycle_Lcom_keepassdroid_database_PwEntryV3_Handler")]
			public virtual unsafe void Recycle (global::Com.Keepassdroid.Database.PwEntryV3 entry)
			{
				// Passes entry to the Java method recycle. CanRecycle takes the same entry type,
				// and UndoRecycle takes the entry together with origParent.
				const string __id = "recycle.(Lcom/keepassdroid/database/PwEntryV3;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((entry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entry).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (entry);
				}
			}

			static Delegate GetRemoveEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_Handler ()
			{
				if (cb_removeEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ == null)
					cb_removeEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_);
				return cb_removeEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_;
			}

			static void n_RemoveEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native__remove, IntPtr native_parent)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Keepassdroid.Database.PwEntryV3 remove = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwEntryV3> (native__remove, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Keepassdroid.Database.PwGroupV3 parent = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_parent, JniHandleOwnership.DoNotTransfer)!;
				// Both Java arguments are wrapped with DoNotTransfer and passed to the override in
				// their Java order: the entry first, then parent.
				__this.RemoveEntryFrom (remove, parent);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='removeEntryFrom' and count(parameter)=2 and parameter[1][@type='com.keepassdroid.database.PwEntryV3'] and parameter[2][@type='com.keepassdroid.database.PwGroupV3']]"
			[Register ("removeEntryFrom", "(Lcom/keepassdroid/database/PwEntryV3;Lcom/keepassdroid/database/PwGroupV3;)V", "GetRemoveEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_Handler")]
			public virtual unsafe void RemoveEntryFrom (global::Com.Keepassdroid.Database.PwEntryV3 remove, global::Com.Keepassdroid.Database.PwGroupV3 parent)
			{
				// Passes remove and parent to removeEntryFrom in that order. The compiler catches
				// swapped arguments here because the two types differ, unlike in RemoveGroupFrom.
				const string __id = "removeEntryFrom.(Lcom/keepassdroid/database/PwEntryV3;Lcom/keepassdroid/database/PwGroupV3;)V";
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((remove == null) ? IntPtr.Zero : ((global::Java.Lang.Object) remove).Handle);
					__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (remove);
					GC.KeepAlive (parent);
				}
			}

			static Delegate GetRemoveGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_Handler ()
			{
				if (cb_removeGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_ == null)
					cb_removeGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_);
				return cb_removeGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_;
			}

			static void n_RemoveGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native__remove, IntPtr native_parent)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Keepassdroid.Database.PwGroupV3 remove = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native__remove, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Keepassdroid.Database.PwGroupV3 parent = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_parent, JniHandleOwnership.DoNotTransfer)!;
				// Forwards both wrapped groups, in Java order, to the virtual RemoveGroupFrom.
				__this.RemoveGroupFrom (remove, parent);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='removeGroupFrom' and count(parameter)=2 and parameter[1][@type='com.keepassdroid.database.PwGroupV3'] and parameter[2][@type='com.keepassdroid.database.PwGroupV3']]"
			[Register ("removeGroupFrom", "(Lcom/keepassdroid/database/PwGroupV3;Lcom/keepassdroid/database/PwGroupV3;)V", "GetRemoveGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_Handler")]
			public virtual unsafe void RemoveGroupFrom (global::Com.Keepassdroid.Database.PwGroupV3 remove, global::Com.Keepassdroid.Database.PwGroupV3 parent)
			{
				// Both arguments are PwGroupV3, so the compiler cannot catch a swap. remove is the
				// first JNI argument and parent the second.
				const string __id = "removeGroupFrom.(Lcom/keepassdroid/database/PwGroupV3;Lcom/keepassdroid/database/PwGroupV3;)V";
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((remove == null) ? IntPtr.Zero : ((global::Java.Lang.Object) remove).Handle);
					__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (remove);
					GC.KeepAlive (parent);
				}
			}

			static Delegate GetSetMasterKey_Ljava_lang_String_Ljava_io_InputStream_Handler ()
			{
				if (cb_setMasterKey_Ljava_lang_String_Ljava_io_InputStream_ == null)
					cb_setMasterKey_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMasterKey_Ljava_lang_String_Ljava_io_InputStream_);
				return cb_setMasterKey_Ljava_lang_String_Ljava_io_InputStream_;
			}

			static void n_SetMasterKey_Ljava_lang_String_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_keyfileStream)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
				global::System.IO.Stream keyfileStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_keyfileStream, JniHandleOwnership.DoNotTransfer)!;
				// Callback for setMasterKey. It wraps the Java string and InputStream and calls
				// the override. There is no result to return.
				__this.SetMasterKey (key, keyfileStream);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='setMasterKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream']]"
			[Register ("setMasterKey", "(Ljava/lang/String;Ljava/io/InputStream;)V", "GetSetMasterKey_Ljava_lang_String_Ljava_io_InputStream_Handler")]
			public virtual unsafe void SetMasterKey (string? key, global::System.IO.Stream keyfileStream)
			{
				// Calls the Java setMasterKey with the key string and a Java InputStream view of
				// keyfileStream. Nothing comes back to managed code. Both local references are
				// freed, and the stream kept alive, in finally.
				const string __id = "setMasterKey.(Ljava/lang/String;Ljava/io/InputStream;)V";
				IntPtr native_key = JNIEnv.NewString (key);
				IntPtr native_keyfileStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (keyfileStream);
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_key);
					__args [1] = new JniArgumentValue (native_keyfileStream);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_key);
					JNIEnv.DeleteLocalRef (native_keyfileStream);
					GC.KeepAlive (keyfileStream);
				}
			}

			/// <summary>
			/// Handlers for the super_ methods follow the same lazy pattern, so a managed subclass
			/// can override super_addEntryTo like any other bound method.
			/// </summary>
			static Delegate GetSuper_addEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_Handler ()
			{
				if (cb_super_addEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ == null)
					cb_super_addEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Super_addEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_);
				return cb_super_addEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_;
			}

			static void n_Super_addEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newEntry, IntPtr native_parent)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Keepassdroid.Database.PwEntryV3 newEntry = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwEntryV3> (native_newEntry, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Keepassdroid.Database.PwGroupV3 parent = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_parent, JniHandleOwnership.DoNotTransfer)!;
				// Forwards the wrapped entry and parent to the virtual Super_addEntryTo.
				__this.Super_addEntryTo (newEntry, parent);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='super_addEntryTo' and count(parameter)=2 and parameter[1][@type='com.keepassdroid.database.PwEntryV3'] and parameter[2][@type='com.keepassdroid.database.PwGroupV3']]"
			[Register ("super_addEntryTo", "(Lcom/keepassdroid/database/PwEntryV3;Lcom/keepassdroid/database/PwGroupV3;)V", "GetSuper_addEntryTo_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_Handler")]
			public virtual unsafe void Super_addEntryTo (global::Com.Keepassdroid.Database.PwEntryV3 newEntry, global::Com.Keepassdroid.Database.PwGroupV3 parent)
			{
				// Binds the Java method super_addEntryTo as an ordinary virtual member. When
				// called on a managed subclass, it follows the same nonvirtual rule as the other
				// invokes.
				const string __id = "super_addEntryTo.(Lcom/keepassdroid/database/PwEntryV3;Lcom/keepassdroid/database/PwGroupV3;)V";
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((newEntry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newEntry).Handle);
					__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (newEntry);
					GC.KeepAlive (parent);
				}
			}

			static Delegate GetSuper_addGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_Handler ()
			{
				if (cb_super_addGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_ == null)
					cb_super_addGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Super_addGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_);
				return cb_super_addGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_;
			}

			static void n_Super_addGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newGroup, IntPtr native_parent)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Keepassdroid.Database.PwGroupV3 newGroup = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_newGroup, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Keepassdroid.Database.PwGroupV3 parent = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_parent, JniHandleOwnership.DoNotTransfer)!;
				__this.Super_addGroupTo (newGroup, parent);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='super_addGroupTo' and count(parameter)=2 and parameter[1][@type='com.keepassdroid.database.PwGroupV3'] and parameter[2][@type='com.keepassdroid.database.PwGroupV3']]"
			[Register ("super_addGroupTo", "(Lcom/keepassdroid/database/PwGroupV3;Lcom/keepassdroid/database/PwGroupV3;)V", "GetSuper_addGroupTo_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_Handler")]
			public virtual unsafe void Super_addGroupTo (global::Com.Keepassdroid.Database.PwGroupV3 newGroup, global::Com.Keepassdroid.Database.PwGroupV3 parent)
			{
				// Binds super_addGroupTo with the same two-group marshaling as AddGroupTo.
				const string __id = "super_addGroupTo.(Lcom/keepassdroid/database/PwGroupV3;Lcom/keepassdroid/database/PwGroupV3;)V";
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((newGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newGroup).Handle);
					__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (newGroup);
					GC.KeepAlive (parent);
				}
			}

			static Delegate GetSuper_isGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_ZHandler ()
			{
				if (cb_super_isGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_Z == null)
					cb_super_isGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_Super_isGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_Z);
				return cb_super_isGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_Z;
			}

			static bool n_Super_isGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_group, bool omitBackup)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Keepassdroid.Database.PwGroupV3 group = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_group, JniHandleOwnership.DoNotTransfer)!;
				return __this.Super_isGroupSearchable (group, omitBackup);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='super_isGroupSearchable' and count(parameter)=2 and parameter[1][@type='com.keepassdroid.database.PwGroupV3'] and parameter[2][@type='boolean']]"
			[Register ("super_isGroupSearchable", "(Lcom/keepassdroid/database/PwGroupV3;Z)Z", "GetSuper_isGroupSearchable_Lcom_keepassdroid_database_PwGroupV3_ZHandler")]
			public virtual unsafe bool Super_isGroupSearchable (global::Com.Keepassdroid.Database.PwGroupV3 group, bool omitBackup)
			{
				// Binds super_isGroupSearchable, which has the same (group, boolean) signature and
				// the same argument packing as IsGroupSearchable.
				const string __id = "super_isGroupSearchable.(Lcom/keepassdroid/database/PwGroupV3;Z)Z";
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((group == null) ? IntPtr.Zero : ((global::Java.Lang.Object) group).Handle);
					__args [1] = new JniArgumentValue (omitBackup);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					GC.KeepAlive (group);
				}
			}

			static Delegate GetSuper_removeEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_Handler ()
			{
				if (cb_super_removeEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ == null)
					cb_super_removeEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Super_removeEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_);
				return cb_super_removeEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_;
			}

			static void n_Super_removeEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native__remove, IntPtr native_parent)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Keepassdroid.Database.PwEntryV3 remove = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwEntryV3> (native__remove, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Keepassdroid.Database.PwGroupV3 parent = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_parent, JniHandleOwnership.DoNotTransfer)!;
				__this.Super_removeEntryFrom (remove, parent);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='super_removeEntryFrom' and count(parameter)=2 and parameter[1][@type='com.keepassdroid.database.PwEntryV3'] and parameter[2][@type='com.keepassdroid.database.PwGroupV3']]"
			[Register ("super_removeEntryFrom", "(Lcom/keepassdroid/database/PwEntryV3;Lcom/keepassdroid/database/PwGroupV3;)V", "GetSuper_removeEntryFrom_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_Handler")]
			public virtual unsafe void Super_removeEntryFrom (global::Com.Keepassdroid.Database.PwEntryV3 remove, global::Com.Keepassdroid.Database.PwGroupV3 parent)
			{
				// Binds super_removeEntryFrom, marshaling its entry and parent exactly as
				// RemoveEntryFrom does.
				const string __id = "super_removeEntryFrom.(Lcom/keepassdroid/database/PwEntryV3;Lcom/keepassdroid/database/PwGroupV3;)V";
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((remove == null) ? IntPtr.Zero : ((global::Java.Lang.Object) remove).Handle);
					__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (remove);
					GC.KeepAlive (parent);
				}
			}

			static Delegate GetSuper_removeGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_Handler ()
			{
				if (cb_super_removeGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_ == null)
					cb_super_removeGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Super_removeGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_);
				return cb_super_removeGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_;
			}

			static void n_Super_removeGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native__remove, IntPtr native_parent)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Keepassdroid.Database.PwGroupV3 remove = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native__remove, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Keepassdroid.Database.PwGroupV3 parent = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_parent, JniHandleOwnership.DoNotTransfer)!;
				__this.Super_removeGroupFrom (remove, parent);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='super_removeGroupFrom' and count(parameter)=2 and parameter[1][@type='com.keepassdroid.database.PwGroupV3'] and parameter[2][@type='com.keepassdroid.database.PwGroupV3']]"
			[Register ("super_removeGroupFrom", "(Lcom/keepassdroid/database/PwGroupV3;Lcom/keepassdroid/database/PwGroupV3;)V", "GetSuper_removeGroupFrom_Lcom_keepassdroid_database_PwGroupV3_Lcom_keepassdroid_database_PwGroupV3_Handler")]
			public virtual unsafe void Super_removeGroupFrom (global::Com.Keepassdroid.Database.PwGroupV3 remove, global::Com.Keepassdroid.Database.PwGroupV3 parent)
			{
				// Binds super_removeGroupFrom. As in RemoveGroupFrom, both arguments are groups
				// and their order is remove, then parent.
				const string __id = "super_removeGroupFrom.(Lcom/keepassdroid/database/PwGroupV3;Lcom/keepassdroid/database/PwGroupV3;)V";
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((remove == null) ? IntPtr.Zero : ((global::Java.Lang.Object) remove).Handle);
					__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (remove);
					GC.KeepAlive (parent);
				}
			}

			static Delegate GetUndoDeleteEntry_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_Handler ()
			{
				if (cb_undoDeleteEntry_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ == null)
					cb_undoDeleteEntry_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UndoDeleteEntry_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_);
				return cb_undoDeleteEntry_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_;
			}

			static void n_UndoDeleteEntry_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry, IntPtr native_origParent)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Keepassdroid.Database.PwEntryV3 entry = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwEntryV3> (native_entry, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Keepassdroid.Database.PwGroupV3 origParent = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_origParent, JniHandleOwnership.DoNotTransfer)!;
				// Callback for undoDeleteEntry. It wraps the entry and its origParent and calls
				// the virtual UndoDeleteEntry.
				__this.UndoDeleteEntry (entry, origParent);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='undoDeleteEntry' and count(parameter)=2 and parameter[1][@type='com.keepassdroid.database.PwEntryV3'] and parameter[2][@type='com.keepassdroid.database.PwGroupV3']]"
			[Register ("undoDeleteEntry", "(Lcom/keepassdroid/database/PwEntryV3;Lcom/keepassdroid/database/PwGroupV3;)V", "GetUndoDeleteEntry_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_Handler")]
			public virtual unsafe void UndoDeleteEntry (global::Com.Keepassdroid.Database.PwEntryV3 entry, global::Com.Keepassdroid.Database.PwGroupV3 origParent)
			{
				// Passes entry and origParent to undoDeleteEntry as their existing handles and
				// keeps both wrappers alive until Java returns.
				const string __id = "undoDeleteEntry.(Lcom/keepassdroid/database/PwEntryV3;Lcom/keepassdroid/database/PwGroupV3;)V";
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((entry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entry).Handle);
					__args [1] = new JniArgumentValue ((origParent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) origParent).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (entry);
					GC.KeepAlive (origParent);
				}
			}

			static Delegate GetUndoRecycle_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_Handler ()
			{
				if (cb_undoRecycle_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ == null)
					cb_undoRecycle_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UndoRecycle_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_);
				return cb_undoRecycle_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_;
			}

			static void n_UndoRecycle_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry, IntPtr native_origParent)
			{
				global::Com.Keepassdroid.Database.PwDatabaseV3 __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDatabaseV3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Keepassdroid.Database.PwEntryV3 entry = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwEntryV3> (native_entry, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Keepassdroid.Database.PwGroupV3 origParent = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwGroupV3> (native_origParent, JniHandleOwnership.DoNotTransfer)!;
				// Callback for undoRecycle. It has the same shape as the undoDeleteEntry callback
				// above.
				__this.UndoRecycle (entry, origParent);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database']/class[@name='PwDatabaseV3']/method[@name='undoRecycle' and count(parameter)=2 and parameter[1][@type='com.keepassdroid.database.PwEntryV3'] and parameter[2][@type='com.keepassdroid.database.PwGroupV3']]"
			[Register ("undoRecycle", "(Lcom/keepassdroid/database/PwEntryV3;Lcom/keepassdroid/database/PwGroupV3;)V", "GetUndoRecycle_Lcom_keepassdroid_database_PwEntryV3_Lcom_keepassdroid_database_PwGroupV3_Handler")]
			public virtual unsafe void UndoRecycle (global::Com.Keepassdroid.Database.PwEntryV3 entry, global::Com.Keepassdroid.Database.PwGroupV3 origParent)
			{
				// Same shape as UndoDeleteEntry but calls undoRecycle. The two take identical
				// argument types, so the Java method name in __id is all that tells them apart.
				const string __id = "undoRecycle.(Lcom/keepassdroid/database/PwEntryV3;Lcom/keepassdroid/database/PwGroupV3;)V";
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((entry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entry).Handle);
					__args [1] = new JniArgumentValue ((origParent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) origParent).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (entry);
					GC.KeepAlive (origParent);
				}
			}

		}
	}

#pragma warning restore 1591
