/*
 * Carries the IHistory instance that a history change concerns, exposed read-only through P0.
 */
using Android.Runtime;
using System;

namespace Group.Pals.Android.Lib.UI.Filechooser.Utils.History
{
	public class HistoryEventArgs : EventArgs
	{
		private IHistory p0;
		public HistoryEventArgs (IHistory p0)
		{
			this.p0 = p0;
		}
		public IHistory P0
		{
			get { return p0; }	
		}
	}
}
