/*
 * Holds the PatchStatusResult items from an update; Items stays null when none were passed.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UsageTracker
{
	using System.Collections.Generic;

	public class UpdateReservationsForDeviceSuccessResponse
	{
		internal UpdateReservationsForDeviceSuccessResponse(IEnumerable<PatchStatusResult> items = null)
		{
			Items = items;
		}

		public IEnumerable<PatchStatusResult> Items { get; }
	}
}
