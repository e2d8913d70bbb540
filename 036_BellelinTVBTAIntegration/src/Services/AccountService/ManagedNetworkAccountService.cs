/*
 * An account service variant that answers GetAccounts with a single account-info request instead
 * of the user-information lookup. It inherits construction and GetAccountDetails from
 * AccountService. Because it re-declares IAccountService, the explicit GetAccounts here replaces
 * the base one for calls made through the interface.
 */
#region Using Directives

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
    public class ManagedNetworkAccountService : AccountService, IAccountService
    {
        #region Constructors

        public ManagedNetworkAccountService(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector, IAccountInfoService btaAccountInfoService, IUserInformationManagementService btaUserInformationManagementService)
            : base(networkSpecificRequestParameterFactoryComponentSelector, btaAccountInfoService, btaUserInformationManagementService)
        {
        }

        #endregion

        async Task<IGetAccountsResult> IAccountService.GetAccounts(IUser user)
        {
            // Builds account-info parameters inline with the same factory call the base uses; the
            // reply then becomes a one-account GetAccountsResult.
            var requestParameters = await CreateNetworkSpecificRequestParameters(
                    networkSpecificRequestParameters => new GetAccountInfoRequestParameters(networkSpecificRequestParameters))
                .ConfigureAwait(false);

            return new GetAccountsResult(await BTAAccountInfoService.GetAccountInfo(requestParameters).ConfigureAwait(false));
        }
    }
}
