/*
 * Carries optional playability and availability filters for a recordings query.
 */
namespace Bellelin.TV.Application.UseCases
{
    using Client.Utilities;
    using Core;

    public class GetRecordingsFilterParameters : IParameters
    {
        public bool? FilterPlayable { get; set; }

        public RecordingAvailabilityFilter AvailabilityFilter { get; set; }
    }
}
