/*
 * Event data for VelreViaAnalyticsManager.Event, carrying the VelreViaEvent that Java reported and
 * exposing it read-only as Event.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Analytics {
	public partial class RewindEventEventArgs : global::System.EventArgs {
		public RewindEventEventArgs (global::Com.Fenviren.Velrevia.Analytics.VelreViaEvent e)
		{
			this.e = e;
		}

		global::Com.Fenviren.Velrevia.Analytics.VelreViaEvent e;

		public global::Com.Fenviren.Velrevia.Analytics.VelreViaEvent Event {
			get { return e; }
		}
	}
}
