/*
 * Moves a single finished recording from short-term to long-term conservation by handing it to the
 * authenticated-user use case. Unlike the related-recordings command, it does not require the
 * recording to be part of a series or grouping.
 */
namespace Bellelin.TV.Application.Commands
{
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.TV.Application.UseCases;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.DomainModelServices;

    public class MoveRecordingToLongTermConservationCommand : BaseContextualCommand<IRecording, MoveRecordingToLongTermConservationForAuthenticatedUser.ResponseModel>
    {
        public MoveRecordingToLongTermConservationCommand(IValueProvider<IUser> userProvider, IRecordingService recordingService)
        {
            UserProvider = userProvider;
            RecordingService = recordingService;
        }

        protected virtual IValueProvider<IUser> UserProvider { get; }

        protected virtual IRecordingService RecordingService { get; }

        protected override bool CanExecute(IRecording parameter)
        {
            // A null, unfinished or non-short-term recording is rejected.
            return parameter != null && parameter.IsRecordingFinished == true && parameter.LTCType == LTCType.ShortTermConservation;
        }

        protected override Task<MoveRecordingToLongTermConservationForAuthenticatedUser.ResponseModel> Execute(IRecording parameter, CancellationToken? cancellationToken)
        {
            // Each call creates a new use case, so nothing carries over between executions; the
            // recording travels inside UpdateRecordingParameters.
            return new MoveRecordingToLongTermConservationForAuthenticatedUser(UserProvider, RecordingService)
                            .Execute(new UpdateRecordingParameters { Recording = parameter }, cancellationToken);
        }
    }
}
