/*
 * Bundles a nullable playable flag and an availability filter so they travel together as one
 * input.
 */
using Bellelin.TV.Client.Utilities;

namespace Bellelin.TV.Application.UseCases
{
	public class GetRecordingsFilterParameters
	{
		#region Public Definitions

		public bool?                     FilterPlayable     { get; set; }
		public RecordingAvailabilityFilter AvailabilityFilter { get; set; }

		#endregion
	}
}
