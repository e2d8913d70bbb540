/*
 * Public constructor, so callers can name reservations in ReservationStatus entries.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UsageTracker
{
	public class ReservationId : Id
	{
		public ReservationId(string value)
			: base(value)
		{
		}
	}
}
