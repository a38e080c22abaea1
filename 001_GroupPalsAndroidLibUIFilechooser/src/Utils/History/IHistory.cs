using Android.Runtime;
using Group.Pals.Android.Lib.UI.Filechooser.Utils.History;

namespace Group.Pals.Android.Lib.UI.Filechooser.Utils.History
{
    [Register("group/pals/android/lib/ui/filechooser/utils/history/History", "", "Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryInvoker")]
    [global::Java.Interop.JavaTypeParameters(new [] { "A" })]
    public interface IHistory : global::Android.OS.IParcelable, global::Android.Runtime.IJavaObject, System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        bool IsEmpty { [Register ("isEmpty", "()Z", "GetIsEmptyHandler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryInvoker, AndroidFileChooserBinding")] get; }

        [Register ("addListener", "(Lgroup/pals/android/lib/ui/filechooser/utils/history/HistoryListener;)V", "GetAddListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_Handler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryInvoker, AndroidFileChooserBinding")]
        void AddListener (Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryListener p0);

        [Register ("clear", "()V", "GetClearHandler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryInvoker, AndroidFileChooserBinding")]
        void Clear ();

        [Register ("find", "(Lgroup/pals/android/lib/ui/filechooser/utils/history/HistoryFilter;Z)Z", "GetFind_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_ZHandler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryInvoker, AndroidFileChooserBinding")]
        bool Find (Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryFilter p0, bool p1);

        [Register ("indexOf", "(Ljava/lang/Object;)I", "GetIndexOf_Ljava_lang_Object_Handler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryInvoker, AndroidFileChooserBinding")]
        int IndexOf (global::Java.Lang.Object p0);

        [Register ("items", "()Ljava/util/ArrayList;", "GetItemsHandler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryInvoker, AndroidFileChooserBinding")]
        global::System.Collections.IList Items ();

        [Register ("nextOf", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetNextOf_Ljava_lang_Object_Handler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryInvoker, AndroidFileChooserBinding")]
        global::Java.Lang.Object NextOf (global::Java.Lang.Object p0);

        [Register ("notifyHistoryChanged", "()V", "GetNotifyHistoryChangedHandler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryInvoker, AndroidFileChooserBinding")]
        void NotifyHistoryChanged ();

        [Register ("prevOf", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetPrevOf_Ljava_lang_Object_Handler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryInvoker, AndroidFileChooserBinding")]
        global::Java.Lang.Object PrevOf (global::Java.Lang.Object p0);

        [Register ("push", "(Ljava/lang/Object;)V", "GetPush_Ljava_lang_Object_Handler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryInvoker, AndroidFileChooserBinding")]
        void Push (global::Java.Lang.Object p0);

        [Register ("remove", "(Ljava/lang/Object;)V", "GetRemove_Ljava_lang_Object_Handler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryInvoker, AndroidFileChooserBinding")]
        void Remove (global::Java.Lang.Object p0);

        [Register ("removeAll", "(Lgroup/pals/android/lib/ui/filechooser/utils/history/HistoryFilter;)V", "GetRemoveAll_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryFilter_Handler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryInvoker, AndroidFileChooserBinding")]
        void RemoveAll (Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryFilter p0);

        [Register ("removeListener", "(Lgroup/pals/android/lib/ui/filechooser/utils/history/HistoryListener;)V", "GetRemoveListener_Lgroup_pals_android_lib_ui_filechooser_utils_history_HistoryListener_Handler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryInvoker, AndroidFileChooserBinding")]
        void RemoveListener (Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryListener p0);

        [Register ("size", "()I", "GetSizeHandler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryInvoker, AndroidFileChooserBinding")]
        int Size ();

        [Register ("truncateAfter", "(Ljava/lang/Object;)I", "GetTruncateAfter_Ljava_lang_Object_Handler:Group.Pals.Android.Lib.UI.Filechooser.Utils.History.IHistoryInvoker, AndroidFileChooserBinding")]
        int TruncateAfter (global::Java.Lang.Object p0);
    }
}
