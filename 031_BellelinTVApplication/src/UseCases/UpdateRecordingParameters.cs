/*
 * Carries the recording to be updated.
 */
namespace Bellelin.TV.Application.UseCases
{
    using Core;
    using DomainModel;

    public class UpdateRecordingParameters : IParameters
    {
        public IRecording Recording { get; set; }
    }
}
