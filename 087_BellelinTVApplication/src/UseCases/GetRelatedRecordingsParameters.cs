/*
 * Names a recording by its id and carries filters with it: a nullable playable flag, an
 * availability filter and a nullable recording type.
 */
using Bellelin.TV.Client.Utilities;

namespace Bellelin.TV.Application.UseCases
{
	public class GetRelatedRecordingsParameters
	{
		#region Public Definitions

		public string RecordingId { get; set; }

		public bool? FilterPlayable { get; set; }

		public RecordingAvailabilityFilter AvailabilityFilter { get; set; }

		public RecordingType? RecordingType { get; set; }

		#endregion
	}
}
