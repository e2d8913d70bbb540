/*
 * Marks a recording for long-term conservation and saves it, then returns the current user with
 * either the saved recording or the service error. Execute loads the user first. In the
 * continuation it registers with ContinueTask, it sets LTCType and starts the update. A second
 * continuation builds the ResponseModel and completes the shared TaskCompletionSource, whose task
 * is what the caller awaits.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.Core.TaskBased;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class MoveRecordingToLongTermConservationForAuthenticatedUser
    {
        private readonly IReadOnlyUserProvider _UserProvider;

        private readonly IRecordingService _RecordingService;

        public MoveRecordingToLongTermConservationForAuthenticatedUser(IReadOnlyUserProvider userProvider, IRecordingService recordingService)
        {
            _UserProvider = userProvider ?? throw new ArgumentNullException("userProvider");
            _RecordingService = recordingService ?? throw new ArgumentNullException("recordingService");
        }

        public Task<ResponseModel> Execute(UpdateRecordingParameters recordingParameters)
        {
            // Only TrySetResult in the innermost continuation completes this source; the Try form
            // does not throw if the source has already been completed.
            var tcs = new TaskCompletionSource<ResponseModel>();

            // Load current user.
            Task<IUser> userTask = _UserProvider.GetCurrentUser();

            tcs.ContinueTask(userTask, () =>
            {
                IUser currentUser = userTask.Result;

                // The change is written onto the recording held by recordingParameters before the
                // update is sent, so the caller's object keeps LongTermConservation even when the
                // update fails.
                recordingParameters.Recording.LTCType = LTCType.LongTermConservation;
                Task<IDomainModelResult<IRecording>> updateRecordingTask = _RecordingService.UpdateRecording(recordingParameters.Recording);

                tcs.ContinueTask(updateRecordingTask, () =>
                {
                    var responseModel = new ResponseModel()
                    {
                        User = currentUser,
                    };

                    IDomainModelResult<IRecording> result = updateRecordingTask.Result;

                    if (result.IsSuccessful)
                    {
                        responseModel.Recording = result.Result;
                    }
                    else
                    {
                        responseModel.Error = result.Error;
                    }

                    tcs.TrySetResult(responseModel);
                });
            });

            return tcs.Task;
        }

        public class ResponseModel : IResult
        {
            public IUser User { get; set; }

            public IRecording Recording { get; set; }

            public IError Error { get; set; }

            /// <summary>
            /// Success depends only on Error being null, so a model with neither Recording nor
            /// Error set counts as successful.
            /// </summary>
            public bool IsSuccessful => Error == null;
        }
    }
}
