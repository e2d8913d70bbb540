/*
 * Looks up the recordings linked to an airing by passing the airing's Id to the recording service,
 * after rejecting a null airing.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;

namespace Bellelin.TV.Application.Commands
{
    public class GetRecordingsForAiringCommand : IGetRecordingsForAiringCommand
    {
        private readonly IRecordingService _RecordingService;

        public GetRecordingsForAiringCommand(IRecordingService recordingService)
        {
            _RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
        }

        public bool CanExecute(IAiring parameter)
        {
            return parameter != null;
        }

        public Task<IDomainModelResult<ICollection<IRecording>>> Execute(IAiring parameter)
        {
            if (!CanExecute(parameter))
            {
                throw new InvalidOperationException();
            }

            // The service task is returned as is, and this command adds no handling of its result.
            return _RecordingService.GetRecordingsByAiringId(parameter.Id);
        }
    }
}
