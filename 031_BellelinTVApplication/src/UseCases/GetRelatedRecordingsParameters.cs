/*
 * Carries a recording id plus optional playability, availability and recording-type filters for a
 * related-recordings query.
 */
namespace Bellelin.TV.Application.UseCases
{
    using Client.Utilities;
    using Core;

    public class GetRelatedRecordingsParameters : IParameters
    {
        public string RecordingId { get; set; }

        public bool? FilterPlayable { get; set; }

        public RecordingAvailabilityFilter AvailabilityFilter { get; set; }

        public RecordingType? RecordingType { get; set; }
    }
}
