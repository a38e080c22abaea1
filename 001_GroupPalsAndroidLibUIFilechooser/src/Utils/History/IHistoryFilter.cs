using Android.Runtime;
using Group.Pals.Android.Lib.UI.Filechooser.Utils.History;

namespace Group.Pals.Android.Lib.UI.Filechooser.Utils.History
{
    [Register("group/pals/android/lib/ui/filechooser/utils/history/HistoryFilter", "", "Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryFilterInvoker")]
    [global::Java.Interop.JavaTypeParameters(new [] { "A" })]
    public interface IHistoryFilter : global::Android.Runtime.IJavaObject, System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        [Register ("accept", "(Ljava/lang/Object;)Z", "GetAccept_Ljava_lang_Object_Handler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryFilterInvoker, AndroidFileChooserBinding")]
        bool Accept (global::Java.Lang.Object p0);
    }
}
