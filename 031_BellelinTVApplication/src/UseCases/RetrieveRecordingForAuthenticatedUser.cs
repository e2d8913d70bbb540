/*
 * Gets the current user, then one recording by id, and returns both in a ResponseModel. The two
 * lookups run one after the other through continuations on a shared TaskCompletionSource, and the
 * task handed back is that source's task passed through
 * FindAndConvertWebExceptionToBaseResponseModel.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Application.UseCases;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;

namespace Bellelin.TV.Application.UseCases {
    public sealed class RetrieveRecordingForAuthenticatedUser {
        private readonly IReadOnlyUserProvider _UserProvider;
        private readonly IRecordingService _RecordingService;

        public RetrieveRecordingForAuthenticatedUser(
                IReadOnlyUserProvider userProvider,
                IRecordingService recordingService) {
            // Both dependencies are required; a null one throws ArgumentNullException at
            // construction.
            this._UserProvider = userProvider
                                 ?? throw new ArgumentNullException(nameof(userProvider));
            this._RecordingService = recordingService
                                     ?? throw new ArgumentNullException(nameof(recordingService));
        }

        /// <summary>
        /// recordingParameters must not be null, because its RecordingId is read directly once the
        /// user lookup has finished.
        /// </summary>
        public Task<ResponseModel> Execute(GetRecordingParameters recordingParameters) {
            var tcs = new TaskCompletionSource<ResponseModel>();

            var userTask = _UserProvider.GetCurrentUser();
            tcs.ContinueTask(userTask, () => {
                var currentUser = userTask.Result;

                var getUserRecordingTask = _RecordingService.GetRecording(recordingParameters.RecordingId);
                tcs.ContinueTask(getUserRecordingTask, () => {
                    var result = new ResponseModel {
                        User = currentUser
                    };

                    // A null recording leaves result.Result unassigned, so Recording returns null
                    // while User is still filled in.
                    var recording = getUserRecordingTask.Result.Result;
                    if (recording != null) {
                        // An HTTP-backed result is rewrapped with a copy of its responses, so
                        // callers keep the HTTP details.
                        result.Result = (getUserRecordingTask.Result is HttpDomainModelResult<IRecording> httpResult)
                                            ? new HttpDomainModelResult<IRecording>(recording, httpResult.HttpResponses.ToArray())
                                            : new DomainModelResult<IRecording>(recording);
                    }

                    tcs.TrySetResult(result);
                });
            });

            return tcs.Task.FindAndConvertWebExceptionToBaseResponseModel();
        }

        public class ResponseModel : ResponseModels.BaseResponseModel<IRecording> {
            public IUser User { get; set; }

            public IRecording Recording => Result?.Result;
        }
    }
}
