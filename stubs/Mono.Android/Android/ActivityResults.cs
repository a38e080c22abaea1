/*
 * Stand-in bindings, in the generated style, of the members of the android.app.Activity and
 * android.content.Intent stand-ins that the file storages' setup flow and its tests call: an intent's
 * action and extras, and the stand-in readers of the result an activity set, whether it finished, and
 * the last intent it started.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App {
	public partial class Activity {
		[Register ("RESULT_OK")]
		public const int ResultOk = -1;

		[Register ("RESULT_CANCELED")]
		public const int ResultCanceled = 0;

		/// <summary>
		/// Android's Activity has no public getters for its result code, result data, last started
		/// intent or last request code. These four members exist only in this stub.
		/// </summary>
		public unsafe int ResultCode => _members.InstanceMethods.InvokeVirtualInt32Method ("getResultCode.()I", this, null);

		public unsafe Android.Content.Intent? ResultData
			=> Java.Lang.Object.GetObject<Android.Content.Intent> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getResultData.()Landroid/content/Intent;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

		public unsafe bool IsFinishing => _members.InstanceMethods.InvokeVirtualBooleanMethod ("isFinishing.()Z", this, null);

		public unsafe Android.Content.Intent? LastStartedIntent
			=> Java.Lang.Object.GetObject<Android.Content.Intent> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLastStartedIntent.()Landroid/content/Intent;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

		public unsafe int LastRequestCode => _members.InstanceMethods.InvokeVirtualInt32Method ("getLastRequestCode.()I", this, null);
	}
}

namespace Android.Content {
	public partial class Intent {
		/// <summary>
		/// Action is read-only in this stub, unlike Mono.Android, where Intent.Action also has a
		/// setter.
		/// </summary>
		public unsafe string? Action => JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAction.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

		public unsafe Intent PutExtra (string name, string? value)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_value);
				JNIEnv.DeleteLocalRef (_members.InstanceMethods.InvokeVirtualObjectMethod ("putExtra.(Ljava/lang/String;Ljava/lang/String;)Landroid/content/Intent;", this, __args).Handle);
				return this;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		public unsafe string? GetStringExtra (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStringExtra.(Ljava/lang/String;)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		public unsafe bool GetBooleanExtra (string name, bool defaultValue)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (defaultValue);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getBooleanExtra.(Ljava/lang/String;Z)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}
	}
}
