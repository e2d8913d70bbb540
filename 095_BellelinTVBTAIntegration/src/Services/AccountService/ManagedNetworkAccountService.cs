using System;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Factory;
using Bellelin.BTA.Model;
using Bellelin.BTA.Providers;
using Bellelin.BTA.Services;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.AccountService;

namespace Bellelin.TV.BTAIntegration.Services.AccountService
{
    /// <summary>
    /// An account service based on the BTA Account Info Service, which will request account info without an account id.
    /// </summary>
    public class ManagedNetworkAccountService
        : AccountService, IAccountService
    {
        /// <summary>
        /// Creates a new instance of <see cref="ManagedNetworkAccountService"/>
        /// </summary>
        /// <param name="networkSpecificRequestParameterFactoryComponentSelector">Component selector for the factory generating the network specific request parameters.</param>
        /// <param name="btaAccountInfoService">The BTA account info service.</param>
        /// <param name="btaUserInformationManagementService">The BTA user information management service.</param>
        public ManagedNetworkAccountService(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector, IAccountInfoService btaAccountInfoService, IUserInformationManagementService btaUserInformationManagementService)
            : base(networkSpecificRequestParameterFactoryComponentSelector, btaAccountInfoService, btaUserInformationManagementService)
        {

        }

        /// <summary>
        /// Explicit interface implementation, so this version of GetAccounts runs only when the
        /// instance is called through IAccountService; calls typed as the base class keep the base
        /// behaviour.
        /// </summary>
        async Task<IGetAccountsResult> IAccountService.GetAccounts(IUser user)
        {
            // The lambda wraps whatever parameters the selected network factory creates, without
            // their account id, into a GetAccountInfoRequestParameters before the request is built.
            var networkSpecificRequestParameters = await CreateNetworkSpecificRequestParameters<GetAccountInfoRequestParameters>(networkSpecificRequestParameters =>
                  new GetAccountInfoRequestParameters(new NoAccountIdNetworkTypeSpecificRequestParameters(networkSpecificRequestParameters)))
                  .ConfigureAwait(false);

            // ConfigureAwait(false) on both awaits keeps the continuation off the caller's
            // context, so a blocking caller on a UI thread cannot deadlock here.
            var btaResponse = await BTAAccountInfoService.GetAccountInfo(networkSpecificRequestParameters)
                                                         .ConfigureAwait(false);
            // The raw BTA response is wrapped unchanged; error handling is left to
            // GetAccountsResult and its consumers.
            return new GetAccountsResult(btaResponse);
        }
    }
}
