namespace Bellelin.TV.DownloadToGo.SDK.UsageTracker
{
	using System;

	/// <summary>
	/// One entry of a device update request. All three parts are required, so an Undefined (null)
	/// status throws.
	/// </summary>
	public class ReservationStatus
	{
		/// <summary>
		/// ContentStatus has no declaration in this namespace, so it must resolve from an imported
		/// one.
		/// </summary>
		public ReservationStatus(ReservationId reservationId, WatchStatus watchStatus, ContentStatus contentStatus)
		{
			ReservationId = reservationId ?? throw new ArgumentNullException(nameof(reservationId));
			WatchStatus = watchStatus ?? throw new ArgumentNullException(nameof(watchStatus));
			ContentStatus = contentStatus ?? throw new ArgumentNullException(nameof(contentStatus));
		}

		// <summary>The id of the reservation of which the status was updated.</summary>
		public ReservationId ReservationId { get; }

		// <summary>Describes the state of the watch session.</summary>
		public WatchStatus WatchStatus { get; }

		// <summary>Identifies whether the content is still present on the device.</summary>
		public ContentStatus ContentStatus { get; }
	}
}
