using System;
using Android.Runtime;
using Java.Interop;

internal unsafe delegate IntPtr _JniMarshal_PPI_L (
			IntPtr jnienv,
			IntPtr klass,
			int p0);
internal unsafe delegate void _JniMarshal_PPLLL_V (
			IntPtr jnienv,
			IntPtr klass,
			IntPtr p0,
			IntPtr p1,
			IntPtr p2);
internal unsafe delegate int _JniMarshal_PPL_I (
			IntPtr jnienv,
			IntPtr klass,
			IntPtr p0);
internal unsafe delegate void _JniMarshal_PPL_V (
			IntPtr jnienv,
			IntPtr klass,
			IntPtr p0);
internal unsafe delegate IntPtr _JniMarshal_PP_L (
			IntPtr jnienv,
			IntPtr klass);
internal unsafe delegate void _JniMarshal_PP_V (
			IntPtr jnienv,
			IntPtr klass);
internal unsafe delegate bool _JniMarshal_PP_Z (
			IntPtr jnienv,
			IntPtr klass);
