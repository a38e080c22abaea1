using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace Com.Pcloud.Sdk.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pcloud.sdk.internal']/interface[@name='ResponseAdapter']"
	[global::Android.Runtime.Register ("com/pcloud/sdk/internal/ResponseAdapter", "", "Com.Pcloud.Sdk.Internal.IResponseAdapterInvoker")]
	public partial interface IResponseAdapter : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
