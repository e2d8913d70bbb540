/*
 * Fetches the recording quota list for the current user and returns it, with the user, in a
 * ResponseModel. The user must be loaded before the quota request can start, because
 * GetRecordingQuotaList takes that user as its argument. The two steps are chained with
 * ContinueTask on one TaskCompletionSource, and the inner continuation copies either the quotas or
 * the error before completing it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.Core.TaskBased;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class RetrieveRecordingQuotaListForAuthenticatedUser
    {
        private readonly IReadOnlyUserProvider _UserProvider;

        private readonly IRecordingService _RecordingService;

        public RetrieveRecordingQuotaListForAuthenticatedUser(IReadOnlyUserProvider userProvider, IRecordingService recordingService)
        {
            // Both dependencies are checked before either is stored, so the use case cannot be
            // built with a null provider or service.
            if (userProvider == null)
            {
                throw new ArgumentNullException("userProvider");
            }

            if (recordingService == null)
            {
                throw new ArgumentNullException("recordingService");
            }

            _UserProvider = userProvider;
            _RecordingService = recordingService;
        }

        public Task<ResponseModel> Execute()
        {
            var tcs = new TaskCompletionSource<ResponseModel>();

            // Load current user.
            Task<IUser> userTask = _UserProvider.GetCurrentUser();

            tcs.ContinueTask(userTask, () =>
            {
                IUser currentUser = userTask.Result;

                Task<IDomainModelResult<IList<IRecordingQuota>>> getRecordingsQuotaTask = _RecordingService.GetRecordingQuotaList(currentUser);

                tcs.ContinueTask(getRecordingsQuotaTask, () =>
                {
                    var responseModel = new ResponseModel()
                    {
                        User = currentUser,
                    };

                    // IsSuccessful on the service result decides which one of RecordingQuotas and
                    // Error is set; the user is filled in either way.
                    if (getRecordingsQuotaTask.Result.IsSuccessful)
                    {
                        responseModel.RecordingQuotas = getRecordingsQuotaTask.Result.Result;
                    }
                    else
                    {
                        responseModel.Error = getRecordingsQuotaTask.Result.Error;
                    }

                    tcs.TrySetResult(responseModel);
                });
            });

            return tcs.Task;
        }

        public class ResponseModel : IResult
        {
            public IUser User { get; set; }

            /// <summary>
            /// Receives the IList from the service; IList&lt;T&gt; is also an ICollection&lt;T&gt;,
            /// so the same list reference is stored.
            /// </summary>
            public ICollection<IRecordingQuota> RecordingQuotas { get; set; }

            public IError Error { get; set; }

            public bool IsSuccessful => Error == null;
        }
    }
}
