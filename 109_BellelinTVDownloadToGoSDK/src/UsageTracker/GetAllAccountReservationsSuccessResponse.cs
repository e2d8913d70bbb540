/*
 * Carries an account's reservations as ReservationWithoutId items; Reservations is null when none
 * were passed, so check before iterating.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UsageTracker
{
	using System.Collections.Generic;

	public class GetAllAccountReservationsSuccessResponse
	{
		internal GetAllAccountReservationsSuccessResponse(IEnumerable<ReservationWithoutId> reservations = null)
		{
			Reservations = reservations;
		}

		public IEnumerable<ReservationWithoutId> Reservations { get; }
	}
}
