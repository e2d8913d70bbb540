/*
 * Gets the current user and stores the given account as active without notifying the application.
 * The task completes with the user and an empty domain result once storage finishes, and web
 * exceptions are converted into a response model.
 */
using Bellelin.TV.Application.Providers;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.Core.TaskBased;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class SwitchAccountForUser
    {
        readonly IReadOnlyUserProvider _ReadOnlyUserProvider;
        readonly IAccountStorage _AccountStorage;

        public SwitchAccountForUser(IReadOnlyUserProvider readOnlyUserProvider, IAccountStorage accountStorage)
        {
            _ReadOnlyUserProvider = readOnlyUserProvider ?? throw new ArgumentNullException(nameof(readOnlyUserProvider));
            _AccountStorage = accountStorage ?? throw new ArgumentNullException(nameof(accountStorage));
        }

        public Task<ResponseModel> Execute(IAccount account)
        {
            TaskCompletionSource<ResponseModel> tcs = new TaskCompletionSource<ResponseModel>();
            Task<IUser> getUserTask = _ReadOnlyUserProvider.GetCurrentUser();

            tcs.ContinueTask(getUserTask, () =>
            {
                IUser user = getUserTask.Result;
                ResponseModel result = new ResponseModel() { User = user };

                // Storage starts only after the user is known.
                Task setActiveAccountTask = _AccountStorage.SetActiveAccount(account);

                tcs.ContinueTask(setActiveAccountTask, () =>
                {
                    // Result is set only after the storage task has finished, right before
                    // completion.
                    result.Result = new DomainModelResult();
                    tcs.TrySetResult(result);
                });

            });

            return tcs.Task.FindAndConvertWebExceptionToBaseResponseModel<ResponseModel>();
        }

        public class ResponseModel : BaseResponseModel
        {
            public IUser User { get; set; }
        }
    }
}
