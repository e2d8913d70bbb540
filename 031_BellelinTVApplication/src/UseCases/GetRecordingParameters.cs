/*
 * Carries the id of a single recording to fetch.
 */
namespace Bellelin.TV.Application.UseCases
{
    using Core;

    public class GetRecordingParameters : IParameters
    {
        public string RecordingId { get; set; }
    }
}
