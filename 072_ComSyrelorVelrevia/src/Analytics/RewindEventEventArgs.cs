using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Analytics {
	// Event data raised by IVelreViaEventListenerImplementor.OnEvent for VelreVia.Event.
	public partial class RewindEventEventArgs : global::System.EventArgs {
		/// <summary>
		/// Wraps the analytics event from Java as-is; it may be null when Java passed null.
		/// </summary>
		public RewindEventEventArgs (global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent e)
		{
			this.e = e;
		}

		global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent e;

		public global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent Event {
			get { return e; }
		}
	}
}
