/*
 * Checks that a recording is a finished, short-term, series or grouping recording, then runs the
 * use case that moves it and its related recordings to long-term conservation for the
 * authenticated user.
 */
using System;
using System.Threading.Tasks;

using Bellelin.TV.DomainModelServices;
using Bellelin.Core.Commands;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Application.UseCases;
using Bellelin.TV.Application.UseCases.MoveRecordingAndRelatedRecordingsToLongTermConservationForAuthenticatedUser;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>Provides a command to move all recordings related to a single recording from short to long term conservation.</summary>
    public class MoveRecordingAndRelatedRecordingsToLongTermConservationCommand : IMoveRecordingAndRelatedRecordingsToLongTermConservationCommand
    {

        /// <summary>
        /// The user provider and recording service are stored as given and handed to the use case
        /// on each Execute.
        /// </summary>
        protected virtual IReadOnlyUserProvider UserProvider { get; }
        protected virtual IRecordingService RecordingService { get; }

        public MoveRecordingAndRelatedRecordingsToLongTermConservationCommand(IReadOnlyUserProvider userProvider, IRecordingService recordingService)
        {
            UserProvider = userProvider;
            RecordingService = recordingService;
        }

        public bool CanExecute(IRecording parameter)
        {
            // All three conditions must hold, so CanExecute returns false for a null recording, an
            // unfinished one, one already outside short-term conservation, or a standalone
            // recording.
            return parameter?.IsRecordingFinished == true &&
                   parameter?.LTCType == LTCType.ShortTermConservation &&
                    parameter?.IsPartOfSeriesOrGrouping == true;
        }

        public Task<ResponseModel> Execute(IRecording parameter)
        {
            if (!CanExecute(parameter))
            {
                throw new InvalidOperationException();
            }

            // A new use case is built per call and receives the recording wrapped in
            // UpdateRecordingParameters; its task is returned without awaiting.
            var httpMomweUseCase = new MoveRecordingAndRelatedRecordingsToLongTermConservationForAuthenticatedUser(UserProvider, RecordingService);
            return httpMomweUseCase.Execute(new UpdateRecordingParameters() { Recording = parameter });
        }
    }
}
