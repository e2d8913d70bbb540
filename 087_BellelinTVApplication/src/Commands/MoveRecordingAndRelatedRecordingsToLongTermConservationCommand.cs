/*
 * Moves a finished short-term recording that belongs to a series or grouping into long-term
 * conservation, together with its related recordings. It does this by delegating to the
 * authenticated-user use case.
 */
namespace Bellelin.TV.Application.Commands
{
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.TV.Application.UseCases;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.DomainModelServices;

    public class MoveRecordingAndRelatedRecordingsToLongTermConservationCommand : BaseContextualCommand<IRecording, MoveRecordingAndRelatedRecordingsToLongTermConservationForAuthenticatedUser.ResponseModel>
    {
        public MoveRecordingAndRelatedRecordingsToLongTermConservationCommand(IValueProvider<IUser> userProvider, IRecordingService recordingService)
        {
            UserProvider = userProvider;
            RecordingService = recordingService;
        }

        protected virtual IValueProvider<IUser> UserProvider { get; }

        protected virtual IRecordingService RecordingService { get; }

        protected override bool CanExecute(IRecording parameter)
        {
            // All four conditions must hold, so a null recording is rejected, as is one still in
            // progress, one in another conservation type, or a standalone recording.
            return parameter != null && parameter.IsRecordingFinished == true && parameter.LTCType == LTCType.ShortTermConservation && parameter.IsPartOfSeriesOrGrouping == true;
        }

        protected override Task<MoveRecordingAndRelatedRecordingsToLongTermConservationForAuthenticatedUser.ResponseModel> Execute(IRecording parameter, CancellationToken? cancellationToken)
        {
            // A fresh use case is built for each call from the stored user provider and recording
            // service. The recording is wrapped in UpdateRecordingParameters and the use case's
            // task is returned as is.
            return new MoveRecordingAndRelatedRecordingsToLongTermConservationForAuthenticatedUser(UserProvider, RecordingService)
                            .Execute(new UpdateRecordingParameters { Recording = parameter }, cancellationToken);
        }
    }
}
