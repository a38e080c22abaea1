using Android.Runtime;
using Group.Pals.Android.Lib.UI.Filechooser.Utils.History;

namespace Group.Pals.Android.Lib.UI.Filechooser.Utils.History
{
    [Register("group/pals/android/lib/ui/filechooser/utils/history/HistoryListener", "", "Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryListenerInvoker")]
    [global::Java.Interop.JavaTypeParameters(new [] { "A" })]
    public interface IHistoryListener : global::Android.Runtime.IJavaObject, System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        [Register ("onChanged", "(Lgroup/pals/android/lib/ui/filechooser/utils/history/History;)V", "GetOnChanged_Lgroup_pals_android_lib_ui_filechooser_utils_history_History_Handler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryListenerInvoker, AndroidFileChooserBinding")]
        void OnChanged (Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistory p0);
    }
}
