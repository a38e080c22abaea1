/*
 * Exercises HistoryStore through IHistory: the capacity limit and the order of pushed URIs,
 * neighbour and index lookups, truncation and removal. Items returns the store's Java item list as
 * strings, so contents compare as plain string arrays. Filter and Listener are managed objects
 * handed to Java, which calls back into Accept and OnChanged. The last test writes a store to a
 * Parcel and reads it back in two ways.
 */
using System;
using System.Linq;
using Android.OS;
using Group.Pals.Android.Lib.UI.Filechooser.Utils.History;
using Xunit;
using Uri = Android.Net.Uri;

namespace Bindings.Tests.P001 {
	/// <summary>HistoryStore and IHistory, with managed filters and listeners called from Java.</summary>
	public class HistoryTests {
		/// <summary>
		/// Counts its calls so a test can tell how many items Java offered before the search
		/// stopped.
		/// </summary>
		sealed class Filter : Java.Lang.Object, IHistoryFilter {
			readonly Func<string, bool> accept;
			public int Calls;
			public Filter (Func<string, bool> accept) { this.accept = accept; }
			public bool Accept (Java.Lang.Object p0) { Calls++; return accept (p0.ToString ()!); }
		}

		sealed class Listener : Java.Lang.Object, IHistoryListener {
			public IHistory? Last;
			public int Calls;
			public void OnChanged (IHistory p0) { Calls++; Last = p0; }
		}

		/// <summary>
		/// Builds a new Uri on every call. The lookups below therefore rely on the store matching
		/// items by value, not by reference.
		/// </summary>
		static Uri U (int i) => Uri.Parse ("content://h/" + i)!;

		static string [] Items (IHistory h) => h.Items ().Cast<object> ().Select (o => o.ToString ()!).ToArray ();

		[Fact]
		public void PushKeepsTheNewestItemsUpToCapacity ()
		{
			Assert.Equal (HistoryStore.DefaultCapacity, new HistoryStore ().Capacity);
			IHistory h = new HistoryStore (3);
			Assert.True (h.IsEmpty);
			for (int i = 1; i <= 4; i++)
				h.Push (U (i));
			Assert.Equal (new [] { "content://h/2", "content://h/3", "content://h/4" }, Items (h));
			Assert.Equal (3, h.Size ());
			Assert.Equal (-1, h.IndexOf (U (1)));
			Assert.Equal (1, h.IndexOf (U (3)));
			Assert.Equal ("content://h/2", h.PrevOf (U (3)).ToString ());
			Assert.Equal ("content://h/4", h.NextOf (U (3)).ToString ());
			Assert.Equal (2, h.TruncateAfter (U (2)));
			Assert.Equal (new [] { "content://h/2" }, Items (h));
			h.Remove (U (2));
			Assert.True (h.IsEmpty);
		}

		[Fact]
		public void PrevOfTheFirstAndNextOfTheLastAreNull ()
		{
			var h = new HistoryStore ();
			h.Push (U (1));
			h.Push (U (2));
			// No neighbour exists at either end, and none exists for an unknown item. Truncating
			// after an unknown item removes nothing and leaves the size at 2.
			Assert.Null (h.PrevOf (U (1)));
			Assert.Null (h.NextOf (U (2)));
			Assert.Null (h.NextOf (U (9)));
			Assert.Equal (0, h.TruncateAfter (U (9)));
			Assert.Equal (2, h.Size ());
		}

		[Fact]
		public void ManagedFilterFindsAndRemovesItems ()
		{
			var h = new HistoryStore ();
			for (int i = 1; i <= 4; i++)
				h.Push (U (i));
			var newest = new Filter (s => s.EndsWith ("4"));
			Assert.True (h.Find (newest, true));
			Assert.Equal (1, newest.Calls);
			Assert.False (h.Find (new Filter (s => s.EndsWith ("9")), false));
			h.RemoveAll (new Filter (s => s.EndsWith ("1") || s.EndsWith ("3")));
			Assert.Equal (new [] { "content://h/2", "content://h/4" }, Items (h));
			h.Clear ();
			Assert.Equal (0, h.Size ());
		}

		[Fact]
		public void ListenersAreToldOfEachChangeUntilRemoved ()
		{
			var h = new HistoryStore ();
			var listener = new Listener ();
			int events = 0;
			// The event's P0 must be the store itself, just as the Java listener receives it.
			EventHandler<HistoryEventArgs> handler = (s, e) => { events++; Assert.Same (h, e.P0); };
			h.AddListener (listener);
			h.HistoryChanged += handler;
			h.Push (U (1));
			h.Push (U (2));
			Assert.Equal (2, listener.Calls);
			Assert.Equal (2, events);
			Assert.Same (h, listener.Last);
			// After both the listener and the handler are removed, the Clear call must reach
			// neither, so both counts stay at 2.
			h.RemoveListener (listener);
			h.HistoryChanged -= handler;
			h.Clear ();
			Assert.Equal (2, listener.Calls);
			Assert.Equal (2, events);
		}

		[Fact]
		public void HistoryWrittenToAParcelReadsBackTheSameItems ()
		{
			var h = new HistoryStore (5);
			h.Push (U (1));
			h.Push (U (2));
			var parcel = Parcel.Obtain ();
			h.WriteToParcel (parcel, ParcelableWriteFlags.None);
			// Reading starts at the parcel's current position, so the position is rewound to 0
			// before each of the two reads.
			parcel.SetDataPosition (0);
			var copy = (HistoryStore) HistoryStore.Creator!.CreateFromParcel (parcel)!;
			Assert.Equal (Items (h), Items (copy));
			Assert.Equal (5, copy.Capacity);
			parcel.SetDataPosition (0);
			var other = new HistoryStore ();
			other.ReadFromParcel (parcel);
			Assert.Equal (Items (h), Items (other));
		}
	}
}
