/*
 * Carries the ReservationStatus entries to report for a device; null throws, and an empty sequence
 * is kept as given.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UsageTracker
{
	using System;
	using System.Collections.Generic;

	public class UpdateReservationsForDeviceRequest
	{
		public UpdateReservationsForDeviceRequest(IEnumerable<ReservationStatus> status)
		{
			Status = status ?? throw new ArgumentNullException(nameof(status));
		}

		public IEnumerable<ReservationStatus> Status { get; }
	}
}
