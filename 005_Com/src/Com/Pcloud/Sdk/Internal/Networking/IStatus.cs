using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pcloud.Sdk.Internal.Networking {
	/// <summary>
	/// Base interface for response codes.
	/// </summary>
	[global::Android.Runtime.Register ("com/pcloud/sdk/internal/networking/Status", "", "Com.Pcloud.Sdk.Internal.Networking.IStatusInvoker")]
	public partial interface IStatus : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// <para>Operation successful. </para>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pcloud.sdk.internal.networking']/interface[@name='Status']/field[@name='SUCCESS' and @type='int']"
		[Register ("SUCCESS")]
		public const int Success = (int) 0;
	}
}
