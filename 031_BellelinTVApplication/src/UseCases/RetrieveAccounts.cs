/*
 * Requests the current user and the active account at the same time, then asks the account service
 * for that user's accounts. It completes with the accounts, the user and the active account, and
 * the returned task is passed through FindAndConvertWebExceptionToBaseResponseModel.
 */
using Bellelin.TV.Application.Providers;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.Core.TaskBased;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class RetrieveAccounts
    {
        readonly IAccountService _AccountService;
        readonly IReadOnlyUserProvider _ActingUserProvider;
        readonly IReadOnlyAccountProvider _ActingAccountProvider;

        public RetrieveAccounts(IAccountService accountService, IReadOnlyUserProvider actingUserProvider, IReadOnlyAccountProvider actingAccountProvider)
        {
            _AccountService = accountService ?? throw new ArgumentNullException(nameof(accountService));
            _ActingUserProvider = actingUserProvider ?? throw new ArgumentNullException(nameof(actingUserProvider));
            _ActingAccountProvider = actingAccountProvider ?? throw new ArgumentNullException(nameof(actingAccountProvider));
        }

        public Task<ResponseModel> Execute()
        {
            // This is completed only in the innermost continuation, after the account lookup
            // finishes.
            TaskCompletionSource<ResponseModel> tcs = new TaskCompletionSource<ResponseModel>();
            Task<IUser> userTask = _ActingUserProvider.GetCurrentUser();
            Task<IAccount> currentAccountTask = _ActingAccountProvider.GetActiveAccount();

            // The account lookup needs the user, so it starts only after both provider tasks have
            // finished.
            tcs.ContinueTask(Task.WhenAll(userTask, currentAccountTask), () =>
            {
                IUser user = userTask.Result;
                IAccount currentAccount = currentAccountTask.Result;

                Task<IDomainModelResult<ICollection<IAccount>>> getAccountsTask = this._AccountService.GetAccounts(user);
                tcs.ContinueTask(getAccountsTask, () =>
                {
                    // The service result is stored as returned, so the response carries the
                    // service's result as is.
                    tcs.TrySetResult(new ResponseModel()
                    {
                        Result = getAccountsTask.Result,
                        User = user,
                        ActiveAccount = currentAccount
                    });
                });
            });

            // Web exceptions from either stage are converted by this extension into a response
            // model instead of surfacing directly.
            return tcs.Task.FindAndConvertWebExceptionToBaseResponseModel<ResponseModel, ICollection<IAccount>>();
        }

        public class ResponseModel : BaseResponseModel<ICollection<IAccount>>
        {
            public IUser User { get; set; }

            public IAccount ActiveAccount { get; set; }
        }
    }
}
