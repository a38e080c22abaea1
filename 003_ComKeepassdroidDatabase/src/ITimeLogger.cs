/*
 * Lets managed code call a Java object's timestamp interface, and lets Java call into managed
 * objects that implement it. The interface ties each member to its Java method name, its JNI
 * signature and a static handler factory on the invoker. The invoker wraps a Java instance: its
 * constructor checks the instance, pins a global reference to the object's class, and each member
 * looks up and caches a JNI method ID on first use before calling through JNIEnv. In the other
 * direction, the runtime asks the Get…Handler factories for delegates; when Java calls the method,
 * the static n_ callbacks find the managed peer and forward the call to it. The per-instance
 * class_ref must stay valid for every outgoing call, and Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Com.Keepassdroid.Database {
	/// <java-name>
	/// com/keepassdroid/database/ITimeLogger
	/// </java-name>
	[Register ("com/keepassdroid/database/ITimeLogger", "", "Com.Keepassdroid.Database.ITimeLoggerInvoker")]
	public interface ITimeLogger : IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <java-name>
		/// getCreationTime / setCreationTime
		/// </java-name>
		global::Java.Util.Date CreationTime {
			// The second string is the JNI descriptor: "()Ljava/util/Date;" takes no arguments and
			// returns a java.util.Date. The third string names a "method:Type, Assembly" that
			// supplies the delegate Java reaches when it calls this getter on a managed
			// implementation.
			[Register ("getCreationTime", "()Ljava/util/Date;", "GetGetCreationTimeHandler:Com.Keepassdroid.Database.ITimeLoggerInvoker, KP2AKdbLibraryBinding")]
			get ;
			// "(Ljava/util/Date;)V" takes one java.util.Date and returns void. Its handler name
			// follows the getter's pattern, with the descriptor's characters flattened into
			// underscores.
			[Register ("setCreationTime", "(Ljava/util/Date;)V", "GetSetCreationTime_Ljava_util_Date_Handler:Com.Keepassdroid.Database.ITimeLoggerInvoker, KP2AKdbLibraryBinding")]
			set ;
		}

		/// <java-name>
		/// getExpiryTime / setExpiryTime
		/// </java-name>
		global::Java.Util.Date ExpiryTime {
			[Register ("getExpiryTime", "()Ljava/util/Date;", "GetGetExpiryTimeHandler:Com.Keepassdroid.Database.ITimeLoggerInvoker, KP2AKdbLibraryBinding")]
			get ;
			[Register ("setExpiryTime", "(Ljava/util/Date;)V", "GetSetExpiryTime_Ljava_util_Date_Handler:Com.Keepassdroid.Database.ITimeLoggerInvoker, KP2AKdbLibraryBinding")]
			set ;
		}

		/// <java-name>
		/// getLastAccessTime / setLastAccessTime
		/// </java-name>
		global::Java.Util.Date LastAccessTime {
			[Register ("getLastAccessTime", "()Ljava/util/Date;", "GetGetLastAccessTimeHandler:Com.Keepassdroid.Database.ITimeLoggerInvoker, KP2AKdbLibraryBinding")]
			get ;
			[Register ("setLastAccessTime", "(Ljava/util/Date;)V", "GetSetLastAccessTime_Ljava_util_Date_Handler:Com.Keepassdroid.Database.ITimeLoggerInvoker, KP2AKdbLibraryBinding")]
			set ;
		}

		/// <java-name>
		/// getLastModificationTime / setLastModificationTime
		/// </java-name>
		global::Java.Util.Date LastModificationTime {
			[Register ("getLastModificationTime", "()Ljava/util/Date;", "GetGetLastModificationTimeHandler:Com.Keepassdroid.Database.ITimeLoggerInvoker, KP2AKdbLibraryBinding")]
			get ;
			[Register ("setLastModificationTime", "(Ljava/util/Date;)V", "GetSetLastModificationTime_Ljava_util_Date_Handler:Com.Keepassdroid.Database.ITimeLoggerInvoker, KP2AKdbLibraryBinding")]
			set ;
		}

		/// <java-name>
		/// getLocationChanged / setLocationChanged
		/// </java-name>
		global::Java.Util.Date LocationChanged {
			[Register ("getLocationChanged", "()Ljava/util/Date;", "GetGetLocationChangedHandler:Com.Keepassdroid.Database.ITimeLoggerInvoker, KP2AKdbLibraryBinding")]
			get ;
			[Register ("setLocationChanged", "(Ljava/util/Date;)V", "GetSetLocationChanged_Ljava_util_Date_Handler:Com.Keepassdroid.Database.ITimeLoggerInvoker, KP2AKdbLibraryBinding")]
			set ;
		}

		/// <java-name>
		/// getUsageCount / setUsageCount
		/// </java-name>
		long UsageCount {
			// In JNI descriptors "J" is the 64-bit integer type, so the Java long maps to C# long
			// with no conversion.
			[Register ("getUsageCount", "()J", "GetGetUsageCountHandler:Com.Keepassdroid.Database.ITimeLoggerInvoker, KP2AKdbLibraryBinding")]
			get ;
			[Register ("setUsageCount", "(J)V", "GetSetUsageCount_JHandler:Com.Keepassdroid.Database.ITimeLoggerInvoker, KP2AKdbLibraryBinding")]
			set ;
		}

		/// <java-name>
		/// expires
		/// </java-name>
		[Register ("expires", "()Z", "GetExpiresHandler:Com.Keepassdroid.Database.ITimeLoggerInvoker, KP2AKdbLibraryBinding")]
		bool Expires();

		/// <java-name>
		/// setExpires
		/// </java-name>
		[Register ("setExpires", "(Z)V", "GetSetExpires_ZHandler:Com.Keepassdroid.Database.ITimeLoggerInvoker, KP2AKdbLibraryBinding")]
		void SetExpires(bool value);
	}

	/// <java-name>
	/// com/keepassdroid/database/ITimeLogger
	/// </java-name>
	[global::Android.Runtime.Register ("com/keepassdroid/database/ITimeLogger", DoNotGenerateAcw=true)]
	internal class ITimeLoggerInvoker : global::Java.Lang.Object, global::Com.Keepassdroid.Database.ITimeLogger {
		/// <summary>
		/// Global reference to the wrapped object's own runtime class, not to the interface. Method
		/// IDs are resolved against it, so they bind to the concrete class's methods. It is set
		/// once in the constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface class itself, taken from the shared _members. Validate uses it
		/// for the instanceof check, and every instance shares it.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Every instance returns the same static _members, so peer metadata for the interface
			// name is built once per process.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the per-instance concrete class reference rather than the interface class,
			// which matches what the method IDs were resolved against.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Resolves to typeof(ITimeLoggerInvoker), because that is the managed type passed to
			// _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// <para>Constructs an instance of this wrapper for a JNI peer. Users should not construct an instance of this type, but rather it will be returned by the runtime, when an instance of the parent type is returned by a Java method.</para>
		/// </summary>
		/// <param name="handle">The JNI handle to the Java instance.</param>
		/// <param name="transfer">Either <c>JniHandleOwnership.TransferLocalRef</c> (if the JNI handle to be wrapped needs to be deleted after this constructor is called), or <c>JniHandleOwnership.DoNotTransfer</c> (if it does not need to be).</param>
		/// <java-name>
		/// com/keepassdroid/database/ITimeLogger
		/// </java-name>
		public static global::Com.Keepassdroid.Database.ITimeLogger GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			// Hands off to the runtime's peer lookup, which reuses an existing managed wrapper for
			// the handle or builds one. The transfer argument decides whether the incoming JNI
			// reference becomes owned by that wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.ITimeLogger> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle whose object does not implement
		/// the interface throws before the base class adopts it. The message names the object's
		/// actual Java class next to the expected interface name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.keepassdroid.database.ITimeLogger"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Only a nonzero reference is deleted, and the field is zeroed afterwards, so a second
			// Dispose call does not delete the same global reference twice. The base call then
			// releases the object handle itself.
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITimeLoggerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
		// GetObjectClass returns a local reference that is only valid in the current JNI frame. It
		// is promoted to a global reference so it outlives this call, then the local one is freed
		// so it does not take up a slot in the local reference table.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the delegate, so the wrapper is built once and the same instance is
		/// returned on every registration request.
		/// </summary>
		static Delegate cb_getCreationTime;
		static Delegate GetGetCreationTimeHandler ()
		{
			if (cb_getCreationTime == null)
				cb_getCreationTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCreationTime);
			return cb_getCreationTime;
		}

		/// <summary>
		/// Entry point when Java calls getCreationTime on a managed implementation. The incoming
		/// this is borrowed (DoNotTransfer), because JNI owns it. The returned Date goes back as a
		/// new local reference, which becomes Java's to manage.
		/// </summary>
		static IntPtr n_GetCreationTime (IntPtr jnienv, IntPtr native__this)
		{
			Com.Keepassdroid.Database.ITimeLogger __this = global::Java.Lang.Object.GetObject<Com.Keepassdroid.Database.ITimeLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreationTime);
		}

		static Delegate cb_setCreationTime_Ljava_util_Date_;
		static Delegate GetSetCreationTime_Ljava_util_Date_Handler ()
		{
			if (cb_setCreationTime_Ljava_util_Date_ == null)
				cb_setCreationTime_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCreationTime_Ljava_util_Date_);
			return cb_setCreationTime_Ljava_util_Date_;
		}

		static void n_SetCreationTime_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Keepassdroid.Database.ITimeLogger __this = global::Java.Lang.Object.GetObject<Com.Keepassdroid.Database.ITimeLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Date handle is also borrowed. The trailing ! only silences the nullable warning
			// and performs no check, so whatever GetObject yields is stored as is.
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.CreationTime = p0;
		}

		/// <summary>
		/// Per-instance method IDs. IntPtr.Zero means "not looked up yet", and each ID is filled in
		/// on the first get or set.
		/// </summary>
		IntPtr id_getCreationTime;
		IntPtr id_setCreationTime_Ljava_util_Date_;
		/// <java-name>
		/// getCreationTime / setCreationTime
		/// </java-name>
		public unsafe global::Java.Util.Date CreationTime {
			get {
				if (id_getCreationTime == IntPtr.Zero)
					id_getCreationTime = JNIEnv.GetMethodID (class_ref, "getCreationTime", "()Ljava/util/Date;");
				// CallObjectMethod returns a fresh local reference. TransferLocalRef lets
				// GetObject take ownership and delete it, so repeated reads do not pile up local
				// references.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (this.Handle, id_getCreationTime), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setCreationTime_Ljava_util_Date_ == IntPtr.Zero)
					id_setCreationTime_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setCreationTime", "(Ljava/util/Date;)V");
				// A one-element argument block on the stack avoids a heap allocation per call.
				// This is why the property is marked unsafe. JValue carries the Date's JNI handle
				// in the single object slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (this.Handle, id_setCreationTime_Ljava_util_Date_, __args);
			}
		}

		static Delegate cb_getExpiryTime;
		static Delegate GetGetExpiryTimeHandler ()
		{
			if (cb_getExpiryTime == null)
				cb_getExpiryTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExpiryTime);
			return cb_getExpiryTime;
		}

		static IntPtr n_GetExpiryTime (IntPtr jnienv, IntPtr native__this)
		{
			Com.Keepassdroid.Database.ITimeLogger __this = global::Java.Lang.Object.GetObject<Com.Keepassdroid.Database.ITimeLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same borrow-then-return-local-reference pattern as n_GetCreationTime, applied to the
			// expiry date.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ExpiryTime);
		}

		static Delegate cb_setExpiryTime_Ljava_util_Date_;
		static Delegate GetSetExpiryTime_Ljava_util_Date_Handler ()
		{
			if (cb_setExpiryTime_Ljava_util_Date_ == null)
				cb_setExpiryTime_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExpiryTime_Ljava_util_Date_);
			return cb_setExpiryTime_Ljava_util_Date_;
		}

		static void n_SetExpiryTime_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Keepassdroid.Database.ITimeLogger __this = global::Java.Lang.Object.GetObject<Com.Keepassdroid.Database.ITimeLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ExpiryTime = p0;
		}

		/// <summary>
		/// Expiry IDs are cached apart from the creation IDs. For example, three reads of
		/// ExpiryTime on one wrapper make one GetMethodID call and three CallObjectMethod calls,
		/// while a new wrapper for the same Java object looks the ID up again.
		/// </summary>
		IntPtr id_getExpiryTime;
		IntPtr id_setExpiryTime_Ljava_util_Date_;
		/// <java-name>
		/// getExpiryTime / setExpiryTime
		/// </java-name>
		public unsafe global::Java.Util.Date ExpiryTime {
			get {
				if (id_getExpiryTime == IntPtr.Zero)
					id_getExpiryTime = JNIEnv.GetMethodID (class_ref, "getExpiryTime", "()Ljava/util/Date;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (this.Handle, id_getExpiryTime), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setExpiryTime_Ljava_util_Date_ == IntPtr.Zero)
					id_setExpiryTime_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setExpiryTime", "(Ljava/util/Date;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (this.Handle, id_setExpiryTime_Ljava_util_Date_, __args);
			}
		}

		static Delegate cb_getLastAccessTime;
		static Delegate GetGetLastAccessTimeHandler ()
		{
			if (cb_getLastAccessTime == null)
				cb_getLastAccessTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastAccessTime);
			return cb_getLastAccessTime;
		}

		static IntPtr n_GetLastAccessTime (IntPtr jnienv, IntPtr native__this)
		{
			Com.Keepassdroid.Database.ITimeLogger __this = global::Java.Lang.Object.GetObject<Com.Keepassdroid.Database.ITimeLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The last-access date read from the managed implementation is turned into a local
			// reference that Java receives.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.LastAccessTime);
		}

		static Delegate cb_setLastAccessTime_Ljava_util_Date_;
		static Delegate GetSetLastAccessTime_Ljava_util_Date_Handler ()
		{
			if (cb_setLastAccessTime_Ljava_util_Date_ == null)
				cb_setLastAccessTime_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLastAccessTime_Ljava_util_Date_);
			return cb_setLastAccessTime_Ljava_util_Date_;
		}

		static void n_SetLastAccessTime_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Keepassdroid.Database.ITimeLogger __this = global::Java.Lang.Object.GetObject<Com.Keepassdroid.Database.ITimeLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.LastAccessTime = p0;
		}

		/// <summary>
		/// Zero until LastAccessTime is first read or written through this wrapper.
		/// </summary>
		IntPtr id_getLastAccessTime;
		IntPtr id_setLastAccessTime_Ljava_util_Date_;
		/// <java-name>
		/// getLastAccessTime / setLastAccessTime
		/// </java-name>
		public unsafe global::Java.Util.Date LastAccessTime {
			get {
				if (id_getLastAccessTime == IntPtr.Zero)
					id_getLastAccessTime = JNIEnv.GetMethodID (class_ref, "getLastAccessTime", "()Ljava/util/Date;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (this.Handle, id_getLastAccessTime), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setLastAccessTime_Ljava_util_Date_ == IntPtr.Zero)
					id_setLastAccessTime_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setLastAccessTime", "(Ljava/util/Date;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (this.Handle, id_setLastAccessTime_Ljava_util_Date_, __args);
			}
		}

		static Delegate cb_getLastModificationTime;
		static Delegate GetGetLastModificationTimeHandler ()
		{
			if (cb_getLastModificationTime == null)
				cb_getLastModificationTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastModificationTime);
			return cb_getLastModificationTime;
		}

		static IntPtr n_GetLastModificationTime (IntPtr jnienv, IntPtr native__this)
		{
			Com.Keepassdroid.Database.ITimeLogger __this = global::Java.Lang.Object.GetObject<Com.Keepassdroid.Database.ITimeLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The same flow for the modification date. The managed getter's result decides what
			// Java sees, since the callback adds no logic of its own.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.LastModificationTime);
		}

		static Delegate cb_setLastModificationTime_Ljava_util_Date_;
		static Delegate GetSetLastModificationTime_Ljava_util_Date_Handler ()
		{
			if (cb_setLastModificationTime_Ljava_util_Date_ == null)
				cb_setLastModificationTime_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLastModificationTime_Ljava_util_Date_);
			return cb_setLastModificationTime_Ljava_util_Date_;
		}

		static void n_SetLastModificationTime_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Keepassdroid.Database.ITimeLogger __this = global::Java.Lang.Object.GetObject<Com.Keepassdroid.Database.ITimeLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.LastModificationTime = p0;
		}

		IntPtr id_getLastModificationTime;
		IntPtr id_setLastModificationTime_Ljava_util_Date_;
		/// <java-name>
		/// getLastModificationTime / setLastModificationTime
		/// </java-name>
		public unsafe global::Java.Util.Date LastModificationTime {
			get {
				if (id_getLastModificationTime == IntPtr.Zero)
					id_getLastModificationTime = JNIEnv.GetMethodID (class_ref, "getLastModificationTime", "()Ljava/util/Date;");
				// Reads the modification date from Java and wraps the returned local reference,
				// taking ownership so it is freed with the wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (this.Handle, id_getLastModificationTime), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setLastModificationTime_Ljava_util_Date_ == IntPtr.Zero)
					id_setLastModificationTime_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setLastModificationTime", "(Ljava/util/Date;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (this.Handle, id_setLastModificationTime_Ljava_util_Date_, __args);
			}
		}

		static Delegate cb_getLocationChanged;
		static Delegate GetGetLocationChangedHandler ()
		{
			if (cb_getLocationChanged == null)
				cb_getLocationChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocationChanged);
			return cb_getLocationChanged;
		}

		static IntPtr n_GetLocationChanged (IntPtr jnienv, IntPtr native__this)
		{
			Com.Keepassdroid.Database.ITimeLogger __this = global::Java.Lang.Object.GetObject<Com.Keepassdroid.Database.ITimeLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the location-change date to Java as a new local reference, like the other
			// date callbacks.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.LocationChanged);
		}

		static Delegate cb_setLocationChanged_Ljava_util_Date_;
		static Delegate GetSetLocationChanged_Ljava_util_Date_Handler ()
		{
			if (cb_setLocationChanged_Ljava_util_Date_ == null)
				cb_setLocationChanged_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLocationChanged_Ljava_util_Date_);
			return cb_setLocationChanged_Ljava_util_Date_;
		}

		static void n_SetLocationChanged_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Keepassdroid.Database.ITimeLogger __this = global::Java.Lang.Object.GetObject<Com.Keepassdroid.Database.ITimeLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.LocationChanged = p0;
		}

		IntPtr id_getLocationChanged;
		IntPtr id_setLocationChanged_Ljava_util_Date_;
		/// <java-name>
		/// getLocationChanged / setLocationChanged
		/// </java-name>
		public unsafe global::Java.Util.Date LocationChanged {
			get {
				if (id_getLocationChanged == IntPtr.Zero)
					id_getLocationChanged = JNIEnv.GetMethodID (class_ref, "getLocationChanged", "()Ljava/util/Date;");
				// The lookup uses class_ref, so it finds getLocationChanged on the concrete class
				// of the wrapped object.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (this.Handle, id_getLocationChanged), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setLocationChanged_Ljava_util_Date_ == IntPtr.Zero)
					id_setLocationChanged_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setLocationChanged", "(Ljava/util/Date;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (this.Handle, id_setLocationChanged_Ljava_util_Date_, __args);
			}
		}

		static Delegate cb_getUsageCount;
		static Delegate GetGetUsageCountHandler ()
		{
			if (cb_getUsageCount == null)
				cb_getUsageCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetUsageCount);
			return cb_getUsageCount;
		}

		/// <summary>
		/// A long crosses JNI by value, so there is no handle to create or release. The managed
		/// count is returned unchanged.
		/// </summary>
		static long n_GetUsageCount (IntPtr jnienv, IntPtr native__this)
		{
			Com.Keepassdroid.Database.ITimeLogger __this = global::Java.Lang.Object.GetObject<Com.Keepassdroid.Database.ITimeLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UsageCount;
		}

		static Delegate cb_setUsageCount_J;
		static Delegate GetSetUsageCount_JHandler ()
		{
			if (cb_setUsageCount_J == null)
				cb_setUsageCount_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetUsageCount_J);
			return cb_setUsageCount_J;
		}

		static void n_SetUsageCount_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			Com.Keepassdroid.Database.ITimeLogger __this = global::Java.Lang.Object.GetObject<Com.Keepassdroid.Database.ITimeLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UsageCount = p0;
		}

		IntPtr id_getUsageCount;
		IntPtr id_setUsageCount_J;
		/// <java-name>
		/// getUsageCount / setUsageCount
		/// </java-name>
		public unsafe long UsageCount {
			get {
				if (id_getUsageCount == IntPtr.Zero)
					id_getUsageCount = JNIEnv.GetMethodID (class_ref, "getUsageCount", "()J");
				// CallLongMethod yields the Java long directly. Unlike the date getters, there is
				// nothing to wrap and no ownership to transfer.
				return JNIEnv.CallLongMethod  (this.Handle, id_getUsageCount);
			}
			set {
				if (id_setUsageCount_J == IntPtr.Zero)
					id_setUsageCount_J = JNIEnv.GetMethodID (class_ref, "setUsageCount", "(J)V");
				JValue* __args = stackalloc JValue [1];
				// JValue stores the full 64-bit value in its long slot. For example, setting
				// UsageCount to 5 makes Java's setUsageCount receive 5.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (this.Handle, id_setUsageCount_J, __args);
			}
		}

		static Delegate cb_expires;
		static Delegate GetExpiresHandler ()
		{
			if (cb_expires == null)
				cb_expires = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Expires);
			return cb_expires;
		}

		static bool n_Expires (IntPtr jnienv, IntPtr native__this)
		{
			Com.Keepassdroid.Database.ITimeLogger __this = global::Java.Lang.Object.GetObject<Com.Keepassdroid.Database.ITimeLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed Expires result is returned as a bool, which JNI receives as a jboolean.
			return __this.Expires ();
		}

		IntPtr id_expires;
		/// <java-name>
		/// expires
		/// </java-name>
		public bool Expires()
		{
			if (id_expires == IntPtr.Zero)
				id_expires = JNIEnv.GetMethodID (class_ref, "expires", "()Z");
			// The method ID is resolved lazily, like the properties, and the Java boolean comes
			// back as a C# bool.
			return JNIEnv.CallBooleanMethod  (this.Handle, id_expires);
		}

		static Delegate cb_setExpires_Z;
		static Delegate GetSetExpires_ZHandler ()
		{
			if (cb_setExpires_Z == null)
				cb_setExpires_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetExpires_Z);
			return cb_setExpires_Z;
		}

		static void n_SetExpires_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Com.Keepassdroid.Database.ITimeLogger __this = global::Java.Lang.Object.GetObject<Com.Keepassdroid.Database.ITimeLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The flag passed from Java goes unchanged to the managed implementation's SetExpires.
			__this.SetExpires (p0);
		}

		IntPtr id_setExpires_Z;
		/// <java-name>
		/// setExpires
		/// </java-name>
		public unsafe void SetExpires(bool p0)
		{
			if (id_setExpires_Z == IntPtr.Zero)
				id_setExpires_Z = JNIEnv.GetMethodID (class_ref, "setExpires", "(Z)V");
			// The boolean is packed into a single stack JValue, matching the "(Z)V" descriptor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (this.Handle, id_setExpires_Z, __args);
		}

		/// <summary>
		/// Shared peer metadata built from the interface's JNI name and the invoker type, and the
		/// source of java_class_ref and ThresholdType. As a static field initializer it runs before
		/// any static field is first read, so Validate can rely on it even though it is declared
		/// last.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/keepassdroid/database/ITimeLogger", typeof (ITimeLoggerInvoker));
	}
}
