/*
 * Lets C# code create and drive a Java object that writes a vault in the older file format, with
 * calls passing through JNI in both directions. The constructor builds the Java object from a
 * database object and a C# Stream, which is wrapped as a Java OutputStream. Each public method
 * packs its arguments into a JniArgumentValue array, calls the Java method by its JNI signature
 * through the shared _members table, and converts the result back to C#. Each n_ method handles
 * the reverse direction: its Get…Handler builds a delegate once and caches it, and when Java calls
 * the method, the delegate finds the C# object and forwards the call to the virtual C# method, so
 * a C# subclass override runs. Every local JNI reference made for a stream is deleted in a finally
 * block. GC.KeepAlive keeps each C# argument alive until the Java call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Keepassdroid.Database.Save {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.keepassdroid.database.save']/class[@name='PwDbV3Output']"
	[global::Android.Runtime.Register ("com/keepassdroid/database/save/PwDbV3Output", DoNotGenerateAcw=true)]
	public class PwDbV3Output : global::Com.Keepassdroid.Database.Save.PwDbOutput {

		/// <summary>
		/// The `new` modifier hides the base class's class_ref, so code in this class gets the JNI
		/// handle of this Java class and not the one for PwDbOutput.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Base-class code makes its calls through this table, so methods are looked up on this
			// Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// ThresholdClass and ThresholdType let the runtime tell whether the object is exactly
			// this type or a C# subclass, which decides whether virtual calls are dispatched
			// virtually.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists; transfer
		/// says whether the wrapper takes ownership of the reference.
		/// </summary>
		protected PwDbV3Output (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table shared by the whole class; it caches the Java class reference and the method
		/// IDs, looked up by the signature strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/keepassdroid/database/save/PwDbV3Output", typeof (PwDbV3Output));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.keepassdroid.database.save']/class[@name='PwDbV3Output']/constructor[@name='PwDbV3Output' and count(parameter)=2 and parameter[1][@type='com.keepassdroid.database.PwDatabaseV3'] and parameter[2][@type='java.io.OutputStream']]"
		[Register (".ctor", "(Lcom/keepassdroid/database/PwDatabaseV3;Ljava/io/OutputStream;)V", "")]
		public unsafe PwDbV3Output (global::Com.Keepassdroid.Database.PwDatabaseV3? pm, global::System.IO.Stream os) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, for example when Java
			// created it first, so a second one must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// This creates a local reference to a Java OutputStream that wraps os. It is deleted
			// in finally, which releases only this handle and not the Java object.
			IntPtr native_os = OutputStreamAdapter.ToLocalJniHandle (os);
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null pm is passed to Java as a null reference; this code does not check for
				// it.
				__args [0] = new JniArgumentValue (pm == null ? IntPtr.Zero : ((global::Java.Lang.Object) pm).Handle);
				__args [1] = new JniArgumentValue (native_os);
				// Passing the runtime type means a C# subclass is created with its own Java peer
				// class instead of this class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/keepassdroid/database/PwDatabaseV3;Ljava/io/OutputStream;)V", ((object) this).GetType (), __args);
				// The handle has to be set before FinishCreateInstance, because that call runs the
				// Java constructor on the object already allocated.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/keepassdroid/database/PwDatabaseV3;Ljava/io/OutputStream;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_os);
				// Without these calls the GC could collect pm and os, and release their Java
				// objects, while JNI is still using their raw handles.
				GC.KeepAlive (pm);
				GC.KeepAlive (os);
			}
		}

		static Delegate? cb_getFinalKey_Lcom_keepassdroid_database_PwDbHeader_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime asks for this method by the name given in the Register attribute on
		/// GetFinalKey. The delegate is made on the first call and reused after that.
		/// </summary>
		static Delegate GetGetFinalKey_Lcom_keepassdroid_database_PwDbHeader_Handler ()
		{
			if (cb_getFinalKey_Lcom_keepassdroid_database_PwDbHeader_ is null)
				cb_getFinalKey_Lcom_keepassdroid_database_PwDbHeader_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFinalKey_Lcom_keepassdroid_database_PwDbHeader_);
			return cb_getFinalKey_Lcom_keepassdroid_database_PwDbHeader_;
		}

		static IntPtr n_GetFinalKey_Lcom_keepassdroid_database_PwDbHeader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_header)
		{
			// DoNotTransfer is used because these references belong to the Java caller, so the
			// wrappers must not delete them.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.Save.PwDbV3Output>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var header = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDbHeader>(native_header, JniHandleOwnership.DoNotTransfer);
			// The C# result is copied into a new Java byte array, which is returned to Java.
			return JNIEnv.NewArray (__this.GetFinalKey (header!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database.save']/class[@name='PwDbV3Output']/method[@name='getFinalKey' and count(parameter)=1 and parameter[1][@type='com.keepassdroid.database.PwDbHeader']]"
		[Register ("getFinalKey", "(Lcom/keepassdroid/database/PwDbHeader;)[B", "GetGetFinalKey_Lcom_keepassdroid_database_PwDbHeader_Handler")]
		public virtual unsafe byte[] GetFinalKey (global::Com.Keepassdroid.Database.PwDbHeader? header)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (header == null ? IntPtr.Zero : ((global::Java.Lang.Object) header).Handle);
				// The call is virtual, so if a C# subclass overrides getFinalKey on the Java side,
				// the call comes back through n_GetFinalKey.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFinalKey.(Lcom/keepassdroid/database/PwDbHeader;)[B", this, __args);
				// GetArray copies the Java byte[] into a new C# array. TransferLocalRef then frees
				// the Java local reference.
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				GC.KeepAlive (header);
			}
		}

		static Delegate? cb_output;
#pragma warning disable 0169
		/// <summary>
		/// The same lazy, cached setup as for getFinalKey, here for the no-argument output method.
		/// </summary>
		static Delegate GetOutputHandler ()
		{
			if (cb_output is null)
				cb_output = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Output);
			return cb_output;
		}

		static void n_Output (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.Save.PwDbV3Output>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Output ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database.save']/class[@name='PwDbV3Output']/method[@name='output' and count(parameter)=0]"
		[Register ("output", "()V", "GetOutputHandler")]
		public override unsafe void Output ()
		{
			// The id is "name.signature", the key the shared table uses to cache the method
			// lookup; no arguments are passed, hence null.
			const string __id = "output.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_outputHeader_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetOutputHeader_Ljava_io_OutputStream_Handler ()
		{
			if (cb_outputHeader_Ljava_io_OutputStream_ is null)
				cb_outputHeader_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OutputHeader_Ljava_io_OutputStream_);
			return cb_outputHeader_Ljava_io_OutputStream_;
		}

		static IntPtr n_OutputHeader_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_os)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.Save.PwDbV3Output>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java stream is wrapped as a C# Stream that does not own the reference, so
			// disposing the wrapper leaves the caller's stream alone.
			var os = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_os, JniHandleOwnership.DoNotTransfer);
			// The returned header becomes a new local reference, which Java receives as the return
			// value.
			return JNIEnv.ToLocalJniHandle (__this.OutputHeader (os));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database.save']/class[@name='PwDbV3Output']/method[@name='outputHeader' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("outputHeader", "(Ljava/io/OutputStream;)Lcom/keepassdroid/database/PwDbHeader;", "GetOutputHeader_Ljava_io_OutputStream_Handler")]
		public override unsafe global::Com.Keepassdroid.Database.PwDbHeader OutputHeader (global::System.IO.Stream os)
		{
			// The stream is wrapped just for this call. A different stream can be given here than
			// the one passed to the constructor.
			IntPtr native_os = OutputStreamAdapter.ToLocalJniHandle (os);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_os);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("outputHeader.(Ljava/io/OutputStream;)Lcom/keepassdroid/database/PwDbHeader;", this, __args);
				// TransferLocalRef lets the wrapper take over the returned reference and free it;
				// the ! marks the result as non-null.
				return global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.PwDbHeader> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_os);
				GC.KeepAlive (os);
			}
		}

		static Delegate? cb_outputPlanGroupAndEntries_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetOutputPlanGroupAndEntries_Ljava_io_OutputStream_Handler ()
		{
			if (cb_outputPlanGroupAndEntries_Ljava_io_OutputStream_ is null)
				cb_outputPlanGroupAndEntries_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OutputPlanGroupAndEntries_Ljava_io_OutputStream_);
			return cb_outputPlanGroupAndEntries_Ljava_io_OutputStream_;
		}

		static void n_OutputPlanGroupAndEntries_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_os)
		{
			// Finds the existing C# object for the Java this, so an override of
			// OutputPlanGroupAndEntries in a C# subclass receives the call.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Keepassdroid.Database.Save.PwDbV3Output>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var os = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_os, JniHandleOwnership.DoNotTransfer);
			__this.OutputPlanGroupAndEntries (os);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keepassdroid.database.save']/class[@name='PwDbV3Output']/method[@name='outputPlanGroupAndEntries' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("outputPlanGroupAndEntries", "(Ljava/io/OutputStream;)V", "GetOutputPlanGroupAndEntries_Ljava_io_OutputStream_Handler")]
		public virtual unsafe void OutputPlanGroupAndEntries (global::System.IO.Stream os)
		{
			// The wrapper's local reference is always deleted in finally, even when the Java call
			// throws.
			IntPtr native_os = OutputStreamAdapter.ToLocalJniHandle (os);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_os);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("outputPlanGroupAndEntries.(Ljava/io/OutputStream;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_os);
				// os must stay reachable until the void call returns, because Java may write to it
				// through the wrapper during the call.
				GC.KeepAlive (os);
			}
		}
	}
}
