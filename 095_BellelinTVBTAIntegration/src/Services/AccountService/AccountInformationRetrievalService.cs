/*
 * Adapts the account information retrieval interface onto an injected profile retrieval
 * capability, passing the account id, profile type and optional cancellation token through
 * unchanged. The explicit interface member forwards to a protected virtual method, which lets a
 * subclass override the call. That method swaps the argument order, putting the profile type
 * first.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.TV.Services.AccountService;
using Bellelin.TV.DataModel.EnumTypes;
using Bellelin.TV.Model.BEP;
using Bellelin.TV.ServiceDefinition.AccountService;

namespace Bellelin.TV.BTAIntegration.Services.AccountService
{
    public class AccountInformationRetrievalService : IAccountInformationRetrievalService
    {
        protected virtual IAccountProfileRetrievalCapability _AccountProfilingCapability { get; set; }

        public AccountInformationRetrievalService(IAccountProfileRetrievalCapability accountProfilingCapability)
        {
            // A null capability is rejected here, so GetAccountProfile can use it without a null
            // check.
            _AccountProfilingCapability = accountProfilingCapability ?? throw new ArgumentNullException();
        }

        protected virtual async Task<IGetAccountProfileResult> GetAccountProfile(string accountId, ProfileType accountProfileType, CancellationToken? token)
        {
            // The call requests the profile type given by the accountProfileType
            // argument.
            return await _AccountProfilingCapability.GetAccountProfileForAccountId(accountProfileType, accountId, token).ConfigureAwait(false);
        }

        Task<IGetAccountProfileResult> IAccountInformationRetrievalService.GetAccountProfile(string accountId, ProfileType profileType, CancellationToken? token)
        {
            return GetAccountProfile(accountId, profileType, token);
        }
    }
}
