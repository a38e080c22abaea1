/*
 * Binds the Java jzlib compression object to managed code over JNI. A public constructor creates
 * the Java instance, and Init, Compress, Uncompress and End each forward to the matching Java
 * method through the peer-member table in _members. Array arguments travel as fresh Java copies
 * that are copied back after the call, which makes them in/out parameters. For each method, a
 * lazily cached delegate and an n_ callback let calls made from Java reach managed overrides.
 */
using System;
using Android.Runtime;
using Com.Jcraft.Jsch.Jzlib;

namespace Com.Jcraft.Jsch.Jzlib
{
    [global::Android.Runtime.Register("com/jcraft/jsch/jzlib/Compression", DoNotGenerateAcw = true)]
    public class Compression : Java.Lang.Object
    {
        /// <summary>
        /// All JNI lookups for this class go through this table. Its Java class name string must
        /// exactly match the Java type being bound.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/jcraft/jsch/jzlib/Compression", typeof(Compression));

        /// <summary>
        /// Raw JNI class handle of the bound Java type.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Both threshold overrides return this binding's own Java class and managed type, taken
        /// from _members. Subclasses therefore see these values, not values for themselves.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object. The transfer argument decides who owns javaReference
        /// afterwards.
        /// </summary>
        protected Compression(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe Compression() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When a Java object is already attached, such as one created from Java for which this
            // peer is being built, construction stops here so a second object is not made.
            if (Handle != IntPtr.Zero)
                return;
            // Start yields a local reference for a new object of GetType(), and SetHandle adopts
            // it. FinishCreateInstance then completes the ()V constructor, which needs the handle
            // already set.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jcraft.jsch.jzlib']/class[@name='Compression']/method[@name='compress' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int[]']]"
        [global::Android.Runtime.Register("compress", "([BI[I)[B", "GetCompress_arrayBIarrayIHandler")]
        public virtual unsafe byte[] Compress(byte[] buf, int start, int[] len)
        {
            // Java receives copies of buf and len in newly created arrays, not the managed arrays
            // themselves.
            IntPtr native_buf_local = global::Android.Runtime.JNIEnv.NewArray(buf);
            IntPtr native_len_local = global::Android.Runtime.JNIEnv.NewArray(len);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_buf_local);
                __args[1] = new global::Java.Interop.JniArgumentValue(start);
                __args[2] = new global::Java.Interop.JniArgumentValue(native_len_local);
                // Calls Java compress (byte[], int, int[]) returning byte[]. The returned local
                // reference is passed with TransferLocalRef, so GetArray releases it after copying
                // into a managed array.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("compress.([BI[I)[B", this, __args);
                return (byte[]) global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // Runs on success and on exception alike. Each Java copy is written back into its
                // managed array, so a value Java stores in len, say len[0] = 12, is visible to the
                // caller as len[0] == 12. Its local reference is then deleted. Null arrays skip
                // this.
                if (buf != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_buf_local, buf);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_buf_local);
                }
                if (len != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_len_local, len);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_len_local);
                }
                // Holds buf and len alive until the copy-back is done.
                global::System.GC.KeepAlive(buf);
                global::System.GC.KeepAlive(len);
            }
        }

        /// <summary>
        /// Lazily built delegate for calls from Java into the managed Compress. It is created once
        /// and reused.
        /// </summary>
        static Delegate cb_compress_arrayBIarrayI;
#pragma warning disable 0169
        /// <summary>
        /// The runtime finds this handler by the name in the Register attribute on Compress. It
        /// returns the cached delegate, building it on first use.
        /// </summary>
        static Delegate GetCompress_arrayBIarrayIHandler()
        {
            if (cb_compress_arrayBIarrayI == null)
                cb_compress_arrayBIarrayI = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLIL_L) n_Compress_arrayBIarrayI);
            return cb_compress_arrayBIarrayI;
        }

        static IntPtr n_Compress_arrayBIarrayI(IntPtr jnienv, IntPtr native__this, IntPtr native_buf, int start, IntPtr native_len)
        {
            // The managed peer is looked up for the Java this without taking ownership, since the
            // Java caller keeps that reference.
            global::Com.Jcraft.Jsch.Jzlib.Compression __this = global::Java.Lang.Object.GetObject<global::Com.Jcraft.Jsch.Jzlib.Compression>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Java arrays are read into managed copies. The caller keeps the original
            // references.
            byte[] buf = (byte[]) global::Android.Runtime.JNIEnv.GetArray(native_buf, JniHandleOwnership.DoNotTransfer, typeof(byte));
            int[] len = (int[]) global::Android.Runtime.JNIEnv.GetArray(native_len, JniHandleOwnership.DoNotTransfer, typeof(int));
            // A virtual dispatch, so a managed subclass's Compress handles calls that come from
            // Java.
            byte[] __ret = __this.Compress(buf, start, len);
            // The result is turned into a new Java array, whose local reference is returned to
            // Java.
            IntPtr __ret_local = global::Android.Runtime.JNIEnv.NewArray(__ret);
            // Copies any edits the managed code made back into the caller's Java arrays. Without
            // this step, changes would stay in the managed copies only.
            if (buf != null)
                global::Android.Runtime.JNIEnv.CopyArray(buf, native_buf);
            if (len != null)
                global::Android.Runtime.JNIEnv.CopyArray(len, native_len);
            return __ret_local;
        }
#pragma warning restore 0169

        static Delegate cb_end;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.jcraft.jsch.jzlib']/class[@name='Compression']/method[@name='end' and count(parameter)=0]"
        [global::Android.Runtime.Register("end", "()V", "GetEndHandler")]
        public virtual unsafe void End()
        {
            // No arguments and no return value, so nothing needs marshalling.
            _members.InstanceMethods.InvokeVirtualVoidMethod("end.()V", this, null);
        }

#pragma warning disable 0169
        static Delegate GetEndHandler()
        {
            if (cb_end == null)
                cb_end = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_End);
            return cb_end;
        }

        /// <summary>
        /// Routes a Java end call to the managed virtual End on the peer.
        /// </summary>
        static void n_End(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Jcraft.Jsch.Jzlib.Compression __this = global::Java.Lang.Object.GetObject<global::Com.Jcraft.Jsch.Jzlib.Compression>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.End();
        }
#pragma warning restore 0169

        static Delegate cb_init_II;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.jcraft.jsch.jzlib']/class[@name='Compression']/method[@name='init' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("init", "(II)V", "GetInit_IIHandler")]
        public virtual unsafe void Init(int type, int level)
        {
            // The two ints go by value in a two-slot argument block on the stack. Java receives
            // type and level unchanged, and nothing returns.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
            __args[0] = new global::Java.Interop.JniArgumentValue(type);
            __args[1] = new global::Java.Interop.JniArgumentValue(level);
            _members.InstanceMethods.InvokeVirtualVoidMethod("init.(II)V", this, __args);
        }

#pragma warning disable 0169
        static Delegate GetInit_IIHandler()
        {
            if (cb_init_II == null)
                cb_init_II = JNINativeWrapper.CreateDelegate((_JniMarshal_PPII_V) n_Init_II);
            return cb_init_II;
        }

        /// <summary>
        /// Routes a Java init call, with both ints, to the managed virtual Init.
        /// </summary>
        static void n_Init_II(IntPtr jnienv, IntPtr native__this, int type, int level)
        {
            global::Com.Jcraft.Jsch.Jzlib.Compression __this = global::Java.Lang.Object.GetObject<global::Com.Jcraft.Jsch.Jzlib.Compression>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Init(type, level);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jcraft.jsch.jzlib']/class[@name='Compression']/method[@name='uncompress' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int[]']]"
        [global::Android.Runtime.Register("uncompress", "([BI[I)[B", "GetUncompress_arrayBIarrayIHandler")]
        public virtual unsafe byte[] Uncompress(byte[] buffer, int start, int[] length)
        {
            // Same in/out marshalling as Compress, here for buffer and length.
            IntPtr native_buffer_local = global::Android.Runtime.JNIEnv.NewArray(buffer);
            IntPtr native_length_local = global::Android.Runtime.JNIEnv.NewArray(length);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_buffer_local);
                __args[1] = new global::Java.Interop.JniArgumentValue(start);
                __args[2] = new global::Java.Interop.JniArgumentValue(native_length_local);
                // Calls Java uncompress (byte[], int, int[]) returning byte[]. The result's local
                // reference is consumed by the conversion.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("uncompress.([BI[I)[B", this, __args);
                return (byte[]) global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // Copy-back and reference cleanup run even after an exception. A null buffer or
                // length skips its step.
                if (buffer != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_buffer_local, buffer);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_buffer_local);
                }
                if (length != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_length_local, length);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_length_local);
                }
                // Keeps buffer and length reachable until the copy-back ends.
                global::System.GC.KeepAlive(buffer);
                global::System.GC.KeepAlive(length);
            }
        }

        /// <summary>
        /// Cached delegate for Java-originated uncompress calls, built on first request.
        /// </summary>
        static Delegate cb_uncompress_arrayBIarrayI;
#pragma warning disable 0169
        static Delegate GetUncompress_arrayBIarrayIHandler()
        {
            if (cb_uncompress_arrayBIarrayI == null)
                cb_uncompress_arrayBIarrayI = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLIL_L) n_Uncompress_arrayBIarrayI);
            return cb_uncompress_arrayBIarrayI;
        }

        /// <summary>
        /// Mirrors the compress callback: the peer is looked up, the arrays are copied in,
        /// Uncompress is called virtually, the result is turned into a new Java array, and the
        /// arrays are copied back.
        /// </summary>
        static IntPtr n_Uncompress_arrayBIarrayI(IntPtr jnienv, IntPtr native__this, IntPtr native_buffer, int start, IntPtr native_length)
        {
            global::Com.Jcraft.Jsch.Jzlib.Compression __this = global::Java.Lang.Object.GetObject<global::Com.Jcraft.Jsch.Jzlib.Compression>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[] buffer = (byte[]) global::Android.Runtime.JNIEnv.GetArray(native_buffer, JniHandleOwnership.DoNotTransfer, typeof(byte));
            int[] length = (int[]) global::Android.Runtime.JNIEnv.GetArray(native_length, JniHandleOwnership.DoNotTransfer, typeof(int));
            byte[] __ret = __this.Uncompress(buffer, start, length);
            IntPtr __ret_local = global::Android.Runtime.JNIEnv.NewArray(__ret);
            if (buffer != null)
                global::Android.Runtime.JNIEnv.CopyArray(buffer, native_buffer);
            if (length != null)
                global::Android.Runtime.JNIEnv.CopyArray(length, native_length);
            return __ret_local;
        }
#pragma warning restore 0169
    }
}
