/*
 * Gives managed code read and write access to a Java class's static fields (a field list, an entry
 * id and name, a field index) and calls to its static methods hasData and clear, all through JNI.
 * Every accessor goes through one static member table keyed by the Java class path and finds each
 * field by a "name.signature" string. The fields are static on the Java side, so all callers and
 * instances share one state, and the constructor only creates a Java peer object. On set, strings
 * and lists become local JNI references, which are released in finally blocks.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Keepass2android.Kbbridge
{

	[Register ("keepass2android/kbbridge/KeyboardData", DoNotGenerateAcw=true)]
	public unsafe class KeyboardData : global::Java.Lang.Object
	{
		
		
		/// <summary>
		/// Returns the same JNI class handle that ThresholdClass reports, taken from the shared
		/// member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// given reference.
		/// </summary>
		protected KeyboardData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every lookup below uses this table, so the class path must match the Java class exactly
		/// or each access fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("keepass2android/kbbridge/KeyboardData", typeof (KeyboardData));
		
		/// <java-name>availableFields</java-name>
		[Register ("availableFields")]
		public static System.Collections.IList AvailableFields {
			// TransferLocalRef hands the returned local reference to the JavaList wrapper, so each
			// read gives a new wrapper over the current Java list.
			get { return Android.Runtime.JavaList.FromJniHandle (_members.StaticFields.GetObjectValue ("availableFields.Ljava/util/List;").Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// The local reference is deleted in finally even if the set throws, since the Java
				// field keeps its own reference.
				var __v = Android.Runtime.JavaList.ToLocalJniHandle (value); try { _members.StaticFields.SetValue ("availableFields.Ljava/util/List;", new JniObjectReference (__v)); } finally {
					JNIEnv.DeleteLocalRef (__v); }
			}
		}
		
		/// <java-name>entryId</java-name>
		[Register ("entryId")]
		public static string EntryId {
			// GetString copies the Java string and, through TransferLocalRef, releases the local
			// reference.
			get { return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("entryId.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var __v = JNIEnv.NewString (value); try { _members.StaticFields.SetValue ("entryId.Ljava/lang/String;", new JniObjectReference (__v)); } finally {
					JNIEnv.DeleteLocalRef (__v); }
			}
		}
		
		/// <java-name>entryName</java-name>
		[Register ("entryName")]
		public static string EntryName {
			get { return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("entryName.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var __v = JNIEnv.NewString (value); try { _members.StaticFields.SetValue ("entryName.Ljava/lang/String;", new JniObjectReference (__v)); } finally {
					JNIEnv.DeleteLocalRef (__v); }
			}
		}
		
		/// <java-name>kp2aFieldIndex</java-name>
		[Register ("kp2aFieldIndex")]
		public static int Kp2aFieldIndex {
			// The JNI signature "I" marks a primitive int, so no reference handling is needed.
			get { return _members.StaticFields.GetInt32Value ("kp2aFieldIndex.I"); }
			set { _members.StaticFields.SetValue ("kp2aFieldIndex.I", value); }
		}
		
		[Register (".ctor", "()V", "")]
		public unsafe KeyboardData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means a Java object is attached, and a second one must not
			// be created.
			if (Handle != IntPtr.Zero)
				return;
			
			// Start creates the Java object, SetHandle takes ownership of its local reference, and
			// Finish completes the pairing, so the three calls must stay in this order.
			var __r  = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);


		}
		
		public static unsafe bool HasData {
			[Register ("hasData", "()Z", "")]
			get {
				
				return _members.StaticMethods.InvokeBooleanMethod ("hasData.()Z", null);
			}
		}
		
		[Register ("clear", "()V", "")]
		public static unsafe void Clear ()
		{
			
			_members.StaticMethods.InvokeVoidMethod ("clear.()V", null);
		}
	}
}
