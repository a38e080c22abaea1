/*
 * Tests AfcSearchView: text typed into the focused EditText is submitted once, after
 * DelayTimeSubmission. Opening and closing reach the state listener and the events, a non-closable
 * view ignores Close, and a managed override of UpdateViewsVisibility is called on open and close.
 * The query listener collects submissions in a BlockingCollection, so a test can wait with a
 * timeout for a submission that arrives after the delay.
 */
using System;
using System.Collections.Concurrent;
using Android.App;
using Android.Content;
using Android.Widget;
using Group.Pals.Android.Lib.UI.Filechooser.UI.Widget;
using Xunit;

namespace Bindings.Tests.P001 {
	/// <summary>AfcSearchView: typed text submitted after the delay; opening and closing; a managed subclass called from Java.</summary>
	public class SearchViewTests {
		sealed class QueryListener : Java.Lang.Object, AfcSearchView.IOnQueryTextListener {
			public readonly BlockingCollection<string> Submitted = new ();
			public void OnQueryTextSubmit (string p0) => Submitted.Add (p0);
		}

		sealed class StateListener : Java.Lang.Object, AfcSearchView.IOnStateChangeListener {
			public string Log = "";
			public void OnOpen () => Log += "open;";
			public void OnClose () => Log += "close;";
		}

		sealed class RecordingSearchView : AfcSearchView {
			public string Log = "";
			public RecordingSearchView (Context context) : base (context) {}
			protected override void UpdateViewsVisibility (bool collapsed, bool showSoftKeyboard)
			{
				Log += $"{collapsed},{showSoftKeyboard};";
				base.UpdateViewsVisibility (collapsed, showSoftKeyboard);
			}
		}

		/// <summary>
		/// Empty, and used only to reach the constructor that takes an attribute set.
		/// </summary>
		sealed class Attributes : Java.Lang.Object, Android.Util.IAttributeSet {
		}

		readonly Activity activity = new Activity ();

		/// <summary>
		/// Writes into whatever EditText holds focus, so the view must have been opened first;
		/// otherwise FindFocus gives nothing to cast.
		/// </summary>
		static void Type (AfcSearchView view, string text) => ((EditText) view.FindFocus ()!).Text = text;

		[Fact]
		public void TypedTextIsSubmittedOnceAfterTheDelay ()
		{
			var view = new AfcSearchView (activity, new Attributes ());
			var listener = new QueryListener ();
			var events = new BlockingCollection<string> ();
			view.OnQueryTextListener = listener;
			Assert.Same (listener, view.OnQueryTextListener);
			view.DelayTimeSubmission = 100;
			Assert.Equal (100, view.DelayTimeSubmission);
			view.Open ();
			// Two edits arrive within the delay, and only the last text, "report", is submitted.
			// The 300 ms wait afterwards checks that nothing is submitted a second time.
			Type (view, "rep");
			Type (view, "report");
			Assert.True (listener.Submitted.TryTake (out var query, TimeSpan.FromSeconds (10)));
			Assert.Equal ("report", query);
			Assert.Equal ("report", view.SearchText);
			Assert.False (listener.Submitted.TryTake (out _, 300));

			// Subscribing to QueryText is enough to receive the next submission through the event.
			view.QueryText += (s, e) => events.Add (e.P0);
			Type (view, "notes");
			Assert.True (events.TryTake (out var fromEvent, TimeSpan.FromSeconds (10)));
			Assert.Equal ("notes", fromEvent);
		}

		[Fact]
		public void OpeningAndClosingReachTheStateListenerAndEvents ()
		{
			var view = new AfcSearchView (activity);
			Assert.True (view.IsIconified);
			Assert.True (view.Closable);
			var listener = new StateListener ();
			view.OnStateChangeListener = listener;
			view.Open ();
			Assert.False (view.IsIconified);
			view.Close ();
			Assert.True (view.IsIconified);
			// Closing also clears the search text.
			Assert.Equal ("", view.SearchText);
			Assert.Equal ("open;close;", listener.Log);

			string log = "";
			// The listener is cleared, so the expected log comes from the two events alone.
			view.OnStateChangeListener = null;
			view.OpenEvent += (s, e) => log += "open;";
			view.CloseEvent += (s, e) => log += "close;";
			view.Open ();
			view.Close ();
			Assert.Equal ("open;close;", log);
		}

		[Fact]
		public void AViewThatIsNotClosableStaysOpen ()
		{
			var view = new AfcSearchView (activity);
			// With Closable false, Close leaves the view open.
			view.Closable = false;
			view.Open ();
			view.Close ();
			Assert.False (view.IsIconified);
		}

		[Fact]
		public void OpenAndCloseUpdateTheViewsThroughAManagedOverride ()
		{
			var view = new RecordingSearchView (activity);
			// Clears anything the override logged while the base constructor ran, so only the
			// calls from Open and Close are compared.
			view.Log = "";
			view.Open ();
			view.Close ();
			// Each entry reads "collapsed,showSoftKeyboard". Open gives False,True and Close gives
			// True,False.
			Assert.Equal ("False,True;True,False;", view.Log);
		}
	}
}
