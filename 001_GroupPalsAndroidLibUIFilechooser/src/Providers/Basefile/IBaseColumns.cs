using Android.Runtime;

namespace Group.Pals.Android.Lib.UI.Filechooser.Providers.Basefile
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='group.pals.android.lib.ui.filechooser.providers.basefile']/interface[@name='BaseColumns']"
	[Register ("group/pals/android/lib/ui/filechooser/providers/basefile/BaseColumns", "", "")]
	public partial interface IBaseColumns : IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}
