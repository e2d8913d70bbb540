/*
 * Answers account queries by building network-specific request parameters, passing them to the
 * account-info or user-information backend service, and wrapping each raw reply in a result object
 * that converts errors and payloads. Both interface methods follow the same two awaited steps.
 * First they create parameters through the base class's factory-driven
 * CreateNetworkSpecificRequestParameters, then they call the backend. The interface members are
 * implemented explicitly, so they can only be reached through IAccountService. A subclass that
 * re-declares the interface can therefore replace one of them.
 */
#region Using Directives

using System;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.AccountService;
using Bellelin.TV.Services.AccountService.Base;
using Bellelin.BTA.Services;

#endregion

namespace Bellelin.TV.BTAIntegration.Services.AccountService
{
    public class AccountService : Bellelin.BTA.Bridge.TaskBased.BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, IAccountService
    {
        #region Protected Properties

        /// <summary>
        /// Being virtual, a subclass can override which account-info client is used;
        /// GetAccountDetails reads the client through this property.
        /// </summary>
        protected virtual IAccountInfoService BTAAccountInfoService { get; }

        protected IUserInformationManagementService BTAUserInformationManagementService { get; }

        #endregion

        #region Constructors

        public AccountService(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector, IAccountInfoService btaAccountInfoService, IUserInformationManagementService btaUserInformationManagementService)
            : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            // Both backend clients are required; a null argument throws ArgumentNullException
            // naming the parameter, before any request can be made.
            BTAAccountInfoService = btaAccountInfoService ?? throw new ArgumentNullException("btaAccountInfoService");

            BTAUserInformationManagementService = btaUserInformationManagementService ?? throw new ArgumentNullException("btaUserInformationManagementService");
        }

        #endregion

        #region Protected and Private Methods

        /// <summary>
        /// The lambda wraps whatever network-specific parameters the base class produces into the
        /// request type the account-info call expects.
        /// </summary>
        protected virtual Task<GetAccountInfoRequestParameters> CreateGetAccountInfoRequestParameters()
        {
            return CreateNetworkSpecificRequestParameters(
                    networkSpecificRequestParameters => new GetAccountInfoRequestParameters(networkSpecificRequestParameters));
        }

        protected virtual Task<GetUserAccountInfoRequestParameters> CreateGetUserAccountInfoRequestParameters()
        {
            return CreateNetworkSpecificRequestParameters(
                    networkSpecificRequestParameters => new GetUserAccountInfoRequestParameters(networkSpecificRequestParameters));
        }

        #endregion

        async Task<IGetAccountDetailsResult> IAccountService.GetAccountDetails()
        {
            // ConfigureAwait(false) on both awaits keeps the continuation off any captured
            // synchronization context.
            var requestParameters = await CreateGetAccountInfoRequestParameters().ConfigureAwait(false);

            return new GetAccountDetailsResult(await BTAAccountInfoService.GetAccountInfo(requestParameters).ConfigureAwait(false));
        }

        async Task<IGetAccountsResult> IAccountService.GetAccounts(IUser user)
        {
            var requestParameters = await CreateGetUserAccountInfoRequestParameters().ConfigureAwait(false);

            // Goes to the user-information service, whose reply carries a list of accounts, rather
            // than the single-account info call.
            return new GetAccountsResult(await BTAUserInformationManagementService.GetUserAccountInfo(requestParameters).ConfigureAwait(false));
        }
    }
}
