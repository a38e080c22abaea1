using Android.Runtime;
using Group.Pals.Android.Lib.UI.Filechooser.Utils.UI;

namespace Group.Pals.Android.Lib.UI.Filechooser.Utils.UI
{
    [Register("group/pals/android/lib/ui/filechooser/utils/ui/TaskListener", "", "Group.Pals.Android.Lib.UI.Filechooser.Utils.UI.ITaskListenerInvoker")]
    public interface ITaskListener : global::Android.Runtime.IJavaObject, System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        [Register ("onFinish", "(ZLjava/lang/Object;)V", "GetOnFinish_ZLjava_lang_Object_Handler:Group.Pals.Android.Lib.UI.Filechooser.Utils.UI.ITaskListenerInvoker, AndroidFileChooserBinding")]
        void OnFinish (bool p0, global::Java.Lang.Object p1);
    }
}
