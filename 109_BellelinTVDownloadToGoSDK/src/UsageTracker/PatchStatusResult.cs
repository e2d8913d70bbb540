namespace Bellelin.TV.DownloadToGo.SDK.UsageTracker
{
	using System;

	/// <summary>UsageTracker - Overview of reservations part of the request and the result of the update.</summary>
	public class PatchStatusResult
	{
		/// <summary>
		/// Both arguments are required. Result cannot be Undefined here, since Undefined is null
		/// and throws.
		/// </summary>
		internal PatchStatusResult(ReservationId reservationId, Result result)
		{
			ReservationId = reservationId ?? throw new ArgumentNullException(nameof(reservationId));
			Result = result ?? throw new ArgumentNullException(nameof(result));
		}

		public ReservationId ReservationId { get; }

		public Result Result { get; }
	}
}
