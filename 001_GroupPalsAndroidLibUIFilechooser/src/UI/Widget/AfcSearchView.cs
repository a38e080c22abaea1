/*
 * Exposes a Java search widget to .NET by forwarding each managed property and method to the Java
 * method with the matching JNI signature, and by routing calls made from Java back into managed
 * overrides. Each Java member has three parts: a managed member that invokes the Java method
 * through the shared _members table, a static n_ callback that finds the managed peer and calls
 * that member, and a Get…Handler method that builds and caches the delegate for that callback on
 * first use. Two listener interfaces each have two helpers: an invoker that wraps a Java-side
 * listener for managed callers, and an implementor that is a Java object raising .NET events. The
 * QueryText, CloseEvent and OpenEvent events add handlers to an implementor, held through a weak
 * reference and installed as the Java listener, and clear that listener once the implementor's
 * __IsEmpty check reports no handlers left.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Group.Pals.Android.Lib.UI.Filechooser.UI.Widget {
	[global::Android.Runtime.Register ("group/pals/android/lib/ui/filechooser/ui/widget/AfcSearchView", DoNotGenerateAcw=true)]
	public partial class AfcSearchView : global::Android.Widget.LinearLayout
	{

		/// <summary>
		/// Handle of the Java class that _members resolved; `new` hides the inherited member of the
		/// same name, so code in this type that asks for class_ref gets this widget's class rather
		/// than LinearLayout's.
		/// </summary>
		new internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own _members makes the base-class JNI helpers resolve methods
		/// against the widget's Java class, not against LinearLayout.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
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
		/// Wraps an existing Java object instead of creating one; transfer states whether this
		/// wrapper takes over the given JNI reference or only borrows it.
		/// </summary>
		protected AfcSearchView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.ui.widget']/class[@name='AfcSearchView']/constructor[@name='AfcSearchView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AfcSearchView (global::Android.Content.Context context) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor that takes one Context; it is also the key
			// _members uses to find and cache the constructor id.
			const string __id = "(Landroid/content/Context;)V";
			// A non-zero handle means a Java object is already attached to this peer, so creating
			// a second Java instance here would orphan one of them.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One JNI argument slot on the stack; a null context is passed to Java as a null
				// reference rather than throwing here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StartCreateInstance uses the runtime type of this, so a managed subclass gets an
				// instance of its own Java class. SetHandle attaches the new local reference
				// before FinishCreateInstance runs the Java constructor, so any callback made
				// during construction can already map the Java object back to this peer.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed context wrapper reachable until the JNI call has returned, so
				// its handle is not released while Java is still using it.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.ui.widget']/class[@name='AfcSearchView']/constructor[@name='AfcSearchView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe AfcSearchView (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Signature for the two-argument Java constructor; the Context and AttributeSet
			// arguments must stay in the order it lists.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// attrs may be null; it is then passed as a null JNI reference, the same way a
				// null context is.
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) attrs) == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both arguments are kept alive through the whole construction call, for the same
				// reason as in the one-argument constructor.
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Cached delegate for Java's isClosable callback; it stays null until the runtime first
		/// asks for the handler.
		/// </summary>
		static Delegate? cb_isClosable;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the Closable getter names this method; the runtime calls it
		/// when it registers native methods, and JNINativeWrapper.CreateDelegate wraps n_IsClosable
		/// so that managed exceptions are handled at the JNI boundary.
		/// </summary>
		static Delegate GetIsClosableHandler ()
		{
			if (cb_isClosable == null)
				cb_isClosable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsClosable);
			return cb_isClosable;
		}

		/// <summary>
		/// Entry point when Java calls isClosable on a managed peer: the peer is looked up with
		/// DoNotTransfer because Java still owns native__this, and reading the virtual Closable
		/// property lets a managed override supply the answer.
		/// </summary>
		static bool n_IsClosable (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<AfcSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Closable;
		}
#pragma warning restore 0169

		static Delegate? cb_setClosable_Z;
#pragma warning disable 0169
		static Delegate GetSetClosable_ZHandler ()
		{
			if (cb_setClosable_Z == null)
				cb_setClosable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetClosable_Z);
			return cb_setClosable_Z;
		}

		/// <summary>
		/// Java-to-managed path for setClosable; the boolean arrives already converted from
		/// jboolean and is assigned through the virtual setter.
		/// </summary>
		static void n_SetClosable_Z (IntPtr jnienv, IntPtr native__this, bool closable)
		{
			global::Java.Lang.Object.GetObject<AfcSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Closable = closable;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.ui.widget']/class[@name='AfcSearchView']/method[@name='isClosable' and count(parameter)=0]"
		public virtual unsafe bool Closable {
			[global::Android.Runtime.Register ("isClosable", "()Z", "GetIsClosableHandler")]
			get {
				// The "name.signature" key lets _members look up the Java method id once and reuse
				// it on later reads.
				const string __id = "isClosable.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.ui.widget']/class[@name='AfcSearchView']/method[@name='setClosable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setClosable", "(Z)V", "GetSetClosable_ZHandler")]
			set {
				const string __id = "setClosable.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The managed bool is passed as a JNI boolean, the single argument that the
					// (Z)V signature expects.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getDelayTimeSubmission;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the callback delegate for getDelayTimeSubmission, in the same
		/// way as the other Get…Handler methods.
		/// </summary>
		static Delegate GetGetDelayTimeSubmissionHandler ()
		{
			if (cb_getDelayTimeSubmission == null)
				cb_getDelayTimeSubmission = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDelayTimeSubmission);
			return cb_getDelayTimeSubmission;
		}

		static int n_GetDelayTimeSubmission (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<AfcSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DelayTimeSubmission;
		}
#pragma warning restore 0169

		static Delegate? cb_setDelayTimeSubmission_I;
#pragma warning disable 0169
		static Delegate GetSetDelayTimeSubmission_IHandler ()
		{
			if (cb_setDelayTimeSubmission_I == null)
				cb_setDelayTimeSubmission_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDelayTimeSubmission_I);
			return cb_setDelayTimeSubmission_I;
		}

		/// <summary>
		/// Receives Java's int argument as millis and forwards it unchanged to the managed setter;
		/// the managed code applies no range check.
		/// </summary>
		static void n_SetDelayTimeSubmission_I (IntPtr jnienv, IntPtr native__this, int millis)
		{
			global::Java.Lang.Object.GetObject<AfcSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DelayTimeSubmission = millis;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.ui.widget']/class[@name='AfcSearchView']/method[@name='getDelayTimeSubmission' and count(parameter)=0]"
		public virtual unsafe int DelayTimeSubmission {
			[global::Android.Runtime.Register ("getDelayTimeSubmission", "()I", "GetGetDelayTimeSubmissionHandler")]
			get {
				const string __id = "getDelayTimeSubmission.()I";
				try {
					// Returns the Java int as is, with no conversion or clamping.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.ui.widget']/class[@name='AfcSearchView']/method[@name='setDelayTimeSubmission' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setDelayTimeSubmission", "(I)V", "GetSetDelayTimeSubmission_IHandler")]
			set {
				const string __id = "setDelayTimeSubmission.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int goes to Java unchanged, so any validation of the value is left to
					// the Java method.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_isIconified;
#pragma warning disable 0169
		static Delegate GetIsIconifiedHandler ()
		{
			if (cb_isIconified == null)
				cb_isIconified = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsIconified);
			return cb_isIconified;
		}

		/// <summary>
		/// Lets Java's isIconified reach a managed override of IsIconified; the property is
		/// read-only here, so no setter callback exists.
		/// </summary>
		static bool n_IsIconified (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<AfcSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsIconified;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.ui.widget']/class[@name='AfcSearchView']/method[@name='isIconified' and count(parameter)=0]"
		public virtual unsafe bool IsIconified {
			[global::Android.Runtime.Register ("isIconified", "()Z", "GetIsIconifiedHandler")]
			get {
				const string __id = "isIconified.()Z";
				try {
					// Reads the Java state on every access; nothing is cached on the managed side.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_getOnQueryTextListener;
#pragma warning disable 0169
		static Delegate GetGetOnQueryTextListenerHandler ()
		{
			if (cb_getOnQueryTextListener == null)
				cb_getOnQueryTextListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOnQueryTextListener);
			return cb_getOnQueryTextListener;
		}

		/// <summary>
		/// Converts the managed listener into a new JNI local reference for Java to return; a null
		/// listener becomes a null reference.
		/// </summary>
		static IntPtr n_GetOnQueryTextListener (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<AfcSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnQueryTextListener);
		}
#pragma warning restore 0169

		static Delegate? cb_setOnQueryTextListener_Lgroup_pals_android_lib_ui_filechooser_ui_widget_AfcSearchView_OnQueryTextListener_;
#pragma warning disable 0169
		static Delegate GetSetOnQueryTextListener_Lgroup_pals_android_lib_ui_filechooser_ui_widget_AfcSearchView_OnQueryTextListener_Handler ()
		{
			if (cb_setOnQueryTextListener_Lgroup_pals_android_lib_ui_filechooser_ui_widget_AfcSearchView_OnQueryTextListener_ == null)
				cb_setOnQueryTextListener_Lgroup_pals_android_lib_ui_filechooser_ui_widget_AfcSearchView_OnQueryTextListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnQueryTextListener_Lgroup_pals_android_lib_ui_filechooser_ui_widget_AfcSearchView_OnQueryTextListener_);
			return cb_setOnQueryTextListener_Lgroup_pals_android_lib_ui_filechooser_ui_widget_AfcSearchView_OnQueryTextListener_;
		}

		/// <summary>
		/// Called when Java code sets the listener on a managed peer; the Java listener handle is
		/// wrapped as an IOnQueryTextListener, which is either the existing managed peer or an
		/// invoker wrapping a Java-only listener, and then passed to the managed setter.
		/// </summary>
		static void n_SetOnQueryTextListener_Lgroup_pals_android_lib_ui_filechooser_ui_widget_AfcSearchView_OnQueryTextListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.IOnQueryTextListener? listener = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.IOnQueryTextListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.OnQueryTextListener = listener;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.ui.widget']/class[@name='AfcSearchView']/method[@name='getOnQueryTextListener' and count(parameter)=0]"
		public virtual unsafe global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.IOnQueryTextListener? OnQueryTextListener {
			[global::Android.Runtime.Register ("getOnQueryTextListener", "()Lgroup/pals/android/lib/ui/filechooser/ui/widget/AfcSearchView$OnQueryTextListener;", "GetGetOnQueryTextListenerHandler")]
			get {
				const string __id = "getOnQueryTextListener.()Lgroup/pals/android/lib/ui/filechooser/ui/widget/AfcSearchView$OnQueryTextListener;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef makes the wrapper take over the local reference that Java
					// returned, so it is released rather than leaked; a null handle yields null.
					return global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.IOnQueryTextListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.ui.widget']/class[@name='AfcSearchView']/method[@name='setOnQueryTextListener' and count(parameter)=1 and parameter[1][@type='group.pals.android.lib.ui.filechooser.ui.widget.AfcSearchView.OnQueryTextListener']]"
			[global::Android.Runtime.Register ("setOnQueryTextListener", "(Lgroup/pals/android/lib/ui/filechooser/ui/widget/AfcSearchView$OnQueryTextListener;)V", "GetSetOnQueryTextListener_Lgroup_pals_android_lib_ui_filechooser_ui_widget_AfcSearchView_OnQueryTextListener_Handler")]
			set {
				const string __id = "setOnQueryTextListener.(Lgroup/pals/android/lib/ui/filechooser/ui/widget/AfcSearchView$OnQueryTextListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Assigning null passes a null reference, which clears the Java listener. That
					// same Java slot is what the QueryText event uses, so assigning this property
					// directly replaces the event's implementor.
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the listener's managed wrapper alive until Java has stored its own
					// reference to the object.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getOnStateChangeListener;
#pragma warning disable 0169
		static Delegate GetGetOnStateChangeListenerHandler ()
		{
			if (cb_getOnStateChangeListener == null)
				cb_getOnStateChangeListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOnStateChangeListener);
			return cb_getOnStateChangeListener;
		}

		static IntPtr n_GetOnStateChangeListener (IntPtr jnienv, IntPtr native__this)
		{
			// Same conversion as the query-text getter callback, applied to the state-change
			// listener slot.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<AfcSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnStateChangeListener);
		}
#pragma warning restore 0169

		static Delegate? cb_setOnStateChangeListener_Lgroup_pals_android_lib_ui_filechooser_ui_widget_AfcSearchView_OnStateChangeListener_;
#pragma warning disable 0169
		static Delegate GetSetOnStateChangeListener_Lgroup_pals_android_lib_ui_filechooser_ui_widget_AfcSearchView_OnStateChangeListener_Handler ()
		{
			if (cb_setOnStateChangeListener_Lgroup_pals_android_lib_ui_filechooser_ui_widget_AfcSearchView_OnStateChangeListener_ == null)
				cb_setOnStateChangeListener_Lgroup_pals_android_lib_ui_filechooser_ui_widget_AfcSearchView_OnStateChangeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnStateChangeListener_Lgroup_pals_android_lib_ui_filechooser_ui_widget_AfcSearchView_OnStateChangeListener_);
			return cb_setOnStateChangeListener_Lgroup_pals_android_lib_ui_filechooser_ui_widget_AfcSearchView_OnStateChangeListener_;
		}

		static void n_SetOnStateChangeListener_Lgroup_pals_android_lib_ui_filechooser_ui_widget_AfcSearchView_OnStateChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java listener in the same way as for setOnQueryTextListener,
			// borrowing the reference with DoNotTransfer.
			global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.IOnStateChangeListener? listener = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.IOnStateChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStateChangeListener = listener;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.ui.widget']/class[@name='AfcSearchView']/method[@name='getOnStateChangeListener' and count(parameter)=0]"
		public virtual unsafe global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.IOnStateChangeListener? OnStateChangeListener {
			[global::Android.Runtime.Register ("getOnStateChangeListener", "()Lgroup/pals/android/lib/ui/filechooser/ui/widget/AfcSearchView$OnStateChangeListener;", "GetGetOnStateChangeListenerHandler")]
			get {
				const string __id = "getOnStateChangeListener.()Lgroup/pals/android/lib/ui/filechooser/ui/widget/AfcSearchView$OnStateChangeListener;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes ownership of the returned local reference; a null reference from Java
					// becomes null.
					return global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.IOnStateChangeListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.ui.widget']/class[@name='AfcSearchView']/method[@name='setOnStateChangeListener' and count(parameter)=1 and parameter[1][@type='group.pals.android.lib.ui.filechooser.ui.widget.AfcSearchView.OnStateChangeListener']]"
			[global::Android.Runtime.Register ("setOnStateChangeListener", "(Lgroup/pals/android/lib/ui/filechooser/ui/widget/AfcSearchView$OnStateChangeListener;)V", "GetSetOnStateChangeListener_Lgroup_pals_android_lib_ui_filechooser_ui_widget_AfcSearchView_OnStateChangeListener_Handler")]
			set {
				const string __id = "setOnStateChangeListener.(Lgroup/pals/android/lib/ui/filechooser/ui/widget/AfcSearchView$OnStateChangeListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value clears the Java state listener, which also disconnects
					// CloseEvent and OpenEvent, since both use this slot.
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getSearchText;
#pragma warning disable 0169
		static Delegate GetGetSearchTextHandler ()
		{
			if (cb_getSearchText == null)
				cb_getSearchText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSearchText);
			return cb_getSearchText;
		}

		static IntPtr n_GetSearchText (IntPtr jnienv, IntPtr native__this)
		{
			// CharSequence.ToLocalJniHandle hands Java a fresh local reference to the managed text
			// value, or a null reference if it is null.
			return global::Android.Runtime.CharSequence.ToLocalJniHandle (global::Java.Lang.Object.GetObject<AfcSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SearchTextFormatted);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.ui.widget']/class[@name='AfcSearchView']/method[@name='getSearchText' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.ICharSequence? SearchTextFormatted {
			[global::Android.Runtime.Register ("getSearchText", "()Ljava/lang/CharSequence;", "GetGetSearchTextHandler")]
			get {
				const string __id = "getSearchText.()Ljava/lang/CharSequence;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The Java CharSequence is returned wrapped rather than copied into a string;
					// SearchText does the conversion.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Convenience view of SearchTextFormatted as a .NET string: null stays null, and any other
		/// CharSequence is converted through ToString, so a Java empty sequence becomes "".
		/// </summary>
		public string? SearchText {
			get {
				global::Java.Lang.ICharSequence? formatted = SearchTextFormatted;
				return formatted == null ? null : formatted.ToString ();
			}
		}
		static Delegate? cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Lets Java's close call reach a managed override of Close on a subclass.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<AfcSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.ui.widget']/class[@name='AfcSearchView']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			const string __id = "close.()V";
			try {
				// No arguments are passed; Java's close method is invoked virtually on this
				// instance.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_open;
#pragma warning disable 0169
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Open);
			return cb_open;
		}

		/// <summary>
		/// Java-to-managed path for open, mirroring n_Close.
		/// </summary>
		static void n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<AfcSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Open ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.ui.widget']/class[@name='AfcSearchView']/method[@name='open' and count(parameter)=0]"
		[global::Android.Runtime.Register ("open", "()V", "GetOpenHandler")]
		public virtual unsafe void Open ()
		{
			const string __id = "open.()V";
			try {
				// Invokes Java's open method with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_updateViewsVisibility_ZZ;
#pragma warning disable 0169
		static Delegate GetUpdateViewsVisibility_ZZHandler ()
		{
			if (cb_updateViewsVisibility_ZZ == null)
				cb_updateViewsVisibility_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZ_V) n_UpdateViewsVisibility_ZZ);
			return cb_updateViewsVisibility_ZZ;
		}

		/// <summary>
		/// Forwards both flags in the same order Java passed them, so an override sees collapsed
		/// first and showSoftKeyboard second.
		/// </summary>
		static void n_UpdateViewsVisibility_ZZ (IntPtr jnienv, IntPtr native__this, bool collapsed, bool showSoftKeyboard)
		{
			global::Java.Lang.Object.GetObject<AfcSearchView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.UpdateViewsVisibility (collapsed, showSoftKeyboard);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.ui.widget']/class[@name='AfcSearchView']/method[@name='updateViewsVisibility' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("updateViewsVisibility", "(ZZ)V", "GetUpdateViewsVisibility_ZZHandler")]
		protected virtual unsafe void UpdateViewsVisibility (bool collapsed, bool showSoftKeyboard)
		{
			const string __id = "updateViewsVisibility.(ZZ)V";
			try {
				// Two argument slots whose order must match the (ZZ)V signature; swapping the
				// flags would swap their meaning in Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (collapsed);
				__args [1] = new JniArgumentValue (showSoftKeyboard);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Weak reference to the implementor that serves QueryText. The Java view holds the
		/// implementor through its listener slot, so this field does not keep it alive by itself;
		/// if the implementor has been collected, the next add creates a new one.
		/// </summary>
		WeakReference? weak_implementor___SetOnQueryTextListener;

		/// <summary>
		/// Adding a handler reuses the live implementor, or creates one through
		/// __CreateIOnQueryTextListenerImplementor and installs it with the OnQueryTextListener
		/// setter, then appends the handler to its Handler delegate.
		/// </summary>
		public event global::System.EventHandler<global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.QueryTextEventArgs> QueryText {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.IOnQueryTextListener, global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.IOnQueryTextListenerImplementor>(
						ref weak_implementor___SetOnQueryTextListener,
						__CreateIOnQueryTextListenerImplementor,
						h => OnQueryTextListener = h,
						__v => __v.Handler += value);
			}
			// Removes the handler from the implementor; when __IsEmpty then reports no handlers,
			// the Java listener is set to null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.IOnQueryTextListener, global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.IOnQueryTextListenerImplementor>(
						ref weak_implementor___SetOnQueryTextListener,
						global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.IOnQueryTextListenerImplementor.__IsEmpty,
						h => OnQueryTextListener = null,
						__v => __v.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this view as the sender, so QueryText handlers receive the AfcSearchView as their
		/// sender argument.
		/// </summary>
		global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.IOnQueryTextListenerImplementor __CreateIOnQueryTextListenerImplementor ()
			{ return new global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.IOnQueryTextListenerImplementor (this); }

		/// <summary>
		/// One weak reference serves both CloseEvent and OpenEvent, because Java has a single
		/// state-change listener slot; one implementor carries both handler lists.
		/// </summary>
		WeakReference? weak_implementor___SetOnStateChangeListener;

		/// <summary>
		/// Adding a close handler creates or reuses the shared state implementor and, only when it
		/// is new, installs it as the Java listener.
		/// </summary>
		public event global::System.EventHandler CloseEvent {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.IOnStateChangeListener, global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.IOnStateChangeListenerImplementor>(
						ref weak_implementor___SetOnStateChangeListener,
						__CreateIOnStateChangeListenerImplementor,
						h => OnStateChangeListener = h,
						__v => __v.OnCloseHandler += value);
			}
			// The Java listener is cleared only when __IsEmpty finds both the close and the open
			// handler lists empty, so removing every close handler leaves open handlers working.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.IOnStateChangeListener, global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.IOnStateChangeListenerImplementor>(
						ref weak_implementor___SetOnStateChangeListener,
						global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.IOnStateChangeListenerImplementor.__IsEmpty,
						h => OnStateChangeListener = null,
						__v => __v.OnCloseHandler -= value);
			}
		}

		/// <summary>
		/// Same shared implementor as CloseEvent; the handler goes into OnOpenHandler instead.
		/// </summary>
		public event global::System.EventHandler OpenEvent {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.IOnStateChangeListener, global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.IOnStateChangeListenerImplementor>(
						ref weak_implementor___SetOnStateChangeListener,
						__CreateIOnStateChangeListenerImplementor,
						h => OnStateChangeListener = h,
						__v => __v.OnOpenHandler += value);
			}
			// Removing an open handler clears the Java listener only if no close handlers remain
			// either.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.IOnStateChangeListener, global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.IOnStateChangeListenerImplementor>(
						ref weak_implementor___SetOnStateChangeListener,
						global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.IOnStateChangeListenerImplementor.__IsEmpty,
						h => OnStateChangeListener = null,
						__v => __v.OnOpenHandler -= value);
			}
		}

		/// <summary>
		/// Factory used by both state events; it passes this view as the sender for close and open
		/// events.
		/// </summary>
		global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.IOnStateChangeListenerImplementor __CreateIOnStateChangeListenerImplementor ()
			{ return new global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.IOnStateChangeListenerImplementor (this); }

		/// <summary>
		/// Static table for the widget's Java class, shared by all instances; it resolves method
		/// ids and caches them under the "name.signature" keys used throughout this type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("group/pals/android/lib/ui/filechooser/ui/widget/AfcSearchView", typeof (AfcSearchView));

		[global::Android.Runtime.Register ("group/pals/android/lib/ui/filechooser/ui/widget/AfcSearchView$OnQueryTextListener", DoNotGenerateAcw=true)]
		internal partial class IOnQueryTextListenerInvoker : global::Java.Lang.Object, IOnQueryTextListener {
			/// <summary>
			/// Peer-member table for the Java listener interface itself, separate from the widget's
			/// table.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("group/pals/android/lib/ui/filechooser/ui/widget/AfcSearchView$OnQueryTextListener", typeof (IOnQueryTextListenerInvoker));

			/// <summary>
			/// Handle of the interface class; Validate checks incoming handles against it.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the concrete Java class of the wrapped listener, taken from class_ref,
				// not the interface class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object; it is set in the
			/// constructor, used for method-id lookups, and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// `new` hides Java.Lang.Object.GetObject so the result is typed as the listener
			/// interface; the lookup may return an existing managed peer rather than a new invoker.
			/// </summary>
			public static new IOnQueryTextListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnQueryTextListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle; if the Java object does not
			/// implement the interface, it throws InvalidCastException naming the object's actual
			/// Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "group.pals.android.lib.ui.filechooser.ui.widget.AfcSearchView.OnQueryTextListener"));
				return handle;
			}

			/// <summary>
			/// The global class reference is deleted at most once, and zeroing it makes a second
			/// Dispose call skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference that is valid only in the current JNI
			/// frame, so it is promoted to a global reference for later calls and the local one is
			/// deleted at once.
			/// </summary>
			public IOnQueryTextListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached callback delegate; the interface's Register attribute names this handler and
			/// this invoker type, so the runtime finds it when registering a managed
			/// implementation.
			/// </summary>
			static Delegate? cb_onQueryTextSubmit_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnQueryTextSubmit_Ljava_lang_String_Handler ()
			{
				if (cb_onQueryTextSubmit_Ljava_lang_String_ == null)
					cb_onQueryTextSubmit_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnQueryTextSubmit_Ljava_lang_String_);
				return cb_onQueryTextSubmit_Ljava_lang_String_;
			}

			/// <summary>
			/// Java passes the query as a string reference it still owns; JNIEnv.GetString copies
			/// it into a .NET string with DoNotTransfer before it is handed to the managed
			/// listener.
			/// </summary>
			static void n_OnQueryTextSubmit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.IOnQueryTextListener __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.IOnQueryTextListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnQueryTextSubmit (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method id cached per invoker instance, because it is looked up against this
			/// instance's concrete class; zero means it has not been looked up yet.
			/// </summary>
			IntPtr id_onQueryTextSubmit_Ljava_lang_String_;
			public unsafe void OnQueryTextSubmit (string p0)
			{
				if (id_onQueryTextSubmit_Ljava_lang_String_ == IntPtr.Zero)
					id_onQueryTextSubmit_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onQueryTextSubmit", "(Ljava/lang/String;)V");
				// NewString creates a local reference that is deleted right after the call, so
				// repeated submissions do not build up references in the local reference table.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A virtual JNI call, so the Java object's own onQueryTextSubmit implementation
				// runs.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onQueryTextSubmit_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		public partial class QueryTextEventArgs : global::System.EventArgs
		{
			/// <summary>
			/// Query text passed to OnQueryTextSubmit, exposed read-only through P0.
			/// </summary>
			string p0;

			public QueryTextEventArgs (string p0)
			{
				this.p0 = p0;
			}

			public string P0 {
				get { return this.p0; }
			}
		}

		[global::Android.Runtime.Register ("mono/group/pals/android/lib/ui/filechooser/ui/widget/AfcSearchView_OnQueryTextListenerImplementor")]
		internal sealed partial class IOnQueryTextListenerImplementor : global::Java.Lang.Object, IOnQueryTextListener {

			/// <summary>
			/// Object handed to every handler as the sender; the widget's factory passes the
			/// AfcSearchView here.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java half of this implementor through its no-argument constructor, using
			/// the Java class registered under the mono/… name above, so Java can call
			/// onQueryTextSubmit on it.
			/// </summary>
			public unsafe IOnQueryTextListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				global::Java.Interop.JniObjectReference reference;
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				reference = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
				this.sender = sender;
			}

			#pragma warning disable 0649
			/// <summary>
			/// Multicast handler list changed by the QueryText event's add and remove; a null value
			/// means no subscribers.
			/// </summary>
			public EventHandler<global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.QueryTextEventArgs>? Handler;
			#pragma warning restore 0649

			/// <summary>
			/// Copying Handler into a local first means a handler removed between the null check
			/// and the call cannot cause a null invocation. Each call builds a new
			/// QueryTextEventArgs carrying p0; for example, submitting "abc" gives handlers P0 ==
			/// "abc".
			/// </summary>
			public void OnQueryTextSubmit (string p0)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.QueryTextEventArgs (p0));
			}

			/// <summary>
			/// Used by EventHelper.RemoveEventHandler to decide whether the Java listener can be
			/// cleared.
			/// </summary>
			internal static bool __IsEmpty (IOnQueryTextListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		[global::Android.Runtime.Register ("group/pals/android/lib/ui/filechooser/ui/widget/AfcSearchView$OnStateChangeListener", DoNotGenerateAcw=true)]
		internal partial class IOnStateChangeListenerInvoker : global::Java.Lang.Object, IOnStateChangeListener {
			/// <summary>
			/// Peer-member table for the Java state-change listener interface.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("group/pals/android/lib/ui/filechooser/ui/widget/AfcSearchView$OnStateChangeListener", typeof (IOnStateChangeListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Concrete Java class of the wrapped listener, as in the query-text invoker.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global class reference, created in the constructor and released once in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static new IOnStateChangeListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnStateChangeListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles whose Java object is not an OnStateChangeListener, throwing
			/// InvalidCastException with the actual class name.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "group.pals.android.lib.ui.filechooser.ui.widget.AfcSearchView.OnStateChangeListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global reference once; after it is zeroed, repeated Dispose calls are
			/// harmless.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the object's class to a global reference and frees the temporary local one,
			/// so later method lookups do not rely on a stale local reference.
			/// </summary>
			public IOnStateChangeListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached callback for onClose, built on first request.
			/// </summary>
			static Delegate? cb_onClose;
#pragma warning disable 0169
			static Delegate GetOnCloseHandler ()
			{
				if (cb_onClose == null)
					cb_onClose = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnClose);
				return cb_onClose;
			}

			/// <summary>
			/// Java's onClose on a managed listener peer is routed to that peer's OnClose; the
			/// handle is borrowed with DoNotTransfer.
			/// </summary>
			static void n_OnClose (IntPtr jnienv, IntPtr native__this)
			{
				global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.IOnStateChangeListener __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.IOnStateChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnClose ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache for the onClose method id; it is looked up on the first call
			/// only.
			/// </summary>
			IntPtr id_onClose;
			public unsafe void OnClose ()
			{
				if (id_onClose == IntPtr.Zero)
					id_onClose = JNIEnv.GetMethodID (class_ref, "onClose", "()V");
				// No arguments; the call dispatches virtually to the Java listener's onClose.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onClose);
			}

			/// <summary>
			/// Cached callback for onOpen, created on first request.
			/// </summary>
			static Delegate? cb_onOpen;
#pragma warning disable 0169
			static Delegate GetOnOpenHandler ()
			{
				if (cb_onOpen == null)
					cb_onOpen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnOpen);
				return cb_onOpen;
			}

			/// <summary>
			/// Routes Java's onOpen to the managed peer's OnOpen.
			/// </summary>
			static void n_OnOpen (IntPtr jnienv, IntPtr native__this)
			{
				global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.IOnStateChangeListener __this = global::Java.Lang.Object.GetObject<global::Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView.IOnStateChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnOpen ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache for the onOpen method id; zero means it has not been looked up
			/// yet.
			/// </summary>
			IntPtr id_onOpen;
			public unsafe void OnOpen ()
			{
				if (id_onOpen == IntPtr.Zero)
					id_onOpen = JNIEnv.GetMethodID (class_ref, "onOpen", "()V");
				// Calls the Java listener's onOpen on the wrapped object.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onOpen);
			}

		}

		[global::Android.Runtime.Register ("mono/group/pals/android/lib/ui/filechooser/ui/widget/AfcSearchView_OnStateChangeListenerImplementor")]
		internal sealed partial class IOnStateChangeListenerImplementor : global::Java.Lang.Object, IOnStateChangeListener {

			/// <summary>
			/// Sender passed to close and open handlers; it is set by the widget's factory to the
			/// AfcSearchView.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java peer of the implementor through its no-argument constructor, so one
			/// Java object can receive both onClose and onOpen.
			/// </summary>
			public unsafe IOnStateChangeListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				global::Java.Interop.JniObjectReference reference;
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				reference = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
				this.sender = sender;
			}

			#pragma warning disable 0649
			/// <summary>
			/// Close subscribers, changed by CloseEvent add and remove.
			/// </summary>
			public EventHandler? OnCloseHandler;
			#pragma warning restore 0649

			/// <summary>
			/// Local copy before the null check so a concurrent removal cannot null the delegate
			/// mid-call; handlers receive a new, empty EventArgs.
			/// </summary>
			public void OnClose ()
			{
				var __h = OnCloseHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			#pragma warning disable 0649
			/// <summary>
			/// Open subscribers, kept separate from close subscribers within the same implementor.
			/// </summary>
			public EventHandler? OnOpenHandler;
			#pragma warning restore 0649

			/// <summary>
			/// Raises OpenEvent using the same copy-then-invoke pattern as OnClose.
			/// </summary>
			public void OnOpen ()
			{
				var __h = OnOpenHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			/// <summary>
			/// Empty only when both lists are null, so the shared Java listener stays installed
			/// while either event still has a subscriber.
			/// </summary>
			internal static bool __IsEmpty (IOnStateChangeListenerImplementor value)
			{
				return value.OnCloseHandler == null && value.OnOpenHandler == null;
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.ui.widget']/class[@name='AfcSearchView']/interface[@name='OnQueryTextListener']"
		[global::Android.Runtime.Register ("group/pals/android/lib/ui/filechooser/ui/widget/AfcSearchView$OnQueryTextListener", "", "Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView/IOnQueryTextListenerInvoker")]
		public partial interface IOnQueryTextListener : IJavaObject, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.ui.widget']/class[@name='AfcSearchView']/interface[@name='OnQueryTextListener']/method[@name='onQueryTextSubmit' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("onQueryTextSubmit", "(Ljava/lang/String;)V", "GetOnQueryTextSubmit_Ljava_lang_String_Handler:Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView/IOnQueryTextListenerInvoker, AndroidFileChooserBinding")]
			void OnQueryTextSubmit (string p0);

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.ui.widget']/class[@name='AfcSearchView']/interface[@name='OnStateChangeListener']"
		[global::Android.Runtime.Register ("group/pals/android/lib/ui/filechooser/ui/widget/AfcSearchView$OnStateChangeListener", "", "Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView/IOnStateChangeListenerInvoker")]
		public partial interface IOnStateChangeListener : IJavaObject, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.ui.widget']/class[@name='AfcSearchView']/interface[@name='OnStateChangeListener']/method[@name='onClose' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onClose", "()V", "GetOnCloseHandler:Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView/IOnStateChangeListenerInvoker, AndroidFileChooserBinding")]
			void OnClose ();

			// Metadata.xml XPath method reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.ui.widget']/class[@name='AfcSearchView']/interface[@name='OnStateChangeListener']/method[@name='onOpen' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onOpen", "()V", "GetOnOpenHandler:Group.Pals.Android.Lib.UI.Filechooser.UI.Widget.AfcSearchView/IOnStateChangeListenerInvoker, AndroidFileChooserBinding")]
			void OnOpen ();

		}
	}
}
