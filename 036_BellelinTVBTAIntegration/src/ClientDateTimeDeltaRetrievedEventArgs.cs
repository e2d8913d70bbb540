/*
 * Event arguments carrying one settable time span, the client date-time delta; the type is marked
 * obsolete.
 */
using System;


namespace Bellelin.TV.BTAIntegration
{
	[Obsolete("2018/10/01: Use Bellelin.TV.BTABridge.ClientDateTimeDeltaRetrievedEventArgs instead.")]
	public class ClientDateTimeDeltaRetrievedEventArgs : EventArgs
	{
		public TimeSpan ClientDateTimeDelta { get; set; }
	}
}
