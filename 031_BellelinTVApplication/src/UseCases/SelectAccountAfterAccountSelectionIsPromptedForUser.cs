/*
 * Gets the current user, tells the application which account was selected, and stores it as the
 * active account. The task completes with the user and an empty domain result only after storage
 * finishes, and web exceptions are converted into a response model.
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
    public sealed class SelectAccountAfterAccountSelectionIsPromptedForUser
    {
        readonly IReadOnlyUserProvider _ReadOnlyUserProvider;
        readonly IAccountStorage _AccountStorage;
        readonly Application.Application _Application;

        public SelectAccountAfterAccountSelectionIsPromptedForUser(
            Application.Application application,
            IReadOnlyUserProvider readOnlyUserProvider,
            IAccountStorage accountStorage)
        {
            _Application = application ?? throw new ArgumentNullException(nameof(application));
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
                // The response is built before any side effects run, so the stored result does not
                // depend on the storage outcome.
                ResponseModel result = new ResponseModel()
                { User = user,
                  Result = new DomainModelResult() };

                // This runs synchronously before the storage write starts, so the application has
                // already been told even if SetActiveAccount later fails.
                _Application.AccountSelected(account);

                Task setActiveAccountTask = _AccountStorage.SetActiveAccount(account);

                tcs.ContinueTask(setActiveAccountTask, () =>
                {
                    // Completion waits for the storage task, so a caller that resumes here sees
                    // the account already persisted.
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
