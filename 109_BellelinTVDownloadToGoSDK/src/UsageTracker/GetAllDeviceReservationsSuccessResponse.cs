/*
 * Carries a device's reservations, each with its ReservationId; Reservations is null when none
 * were passed.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UsageTracker
{
	using System.Collections.Generic;

	public class GetAllDeviceReservationsSuccessResponse
	{
		internal GetAllDeviceReservationsSuccessResponse(IEnumerable<Reservation> reservations = null)
		{
			Reservations = reservations;
		}

		public IEnumerable<Reservation> Reservations { get; }
	}
}
