/*
 * Adapts the BTA account services to IAccountService. Each public call first builds
 * network-specific request parameters through the base class and sends them to one of the two
 * injected BTA services. It then wraps the raw result in a result object that converts any error
 * and the payload. Account details use the account info service, and the account list uses the
 * user information management service with the account id stripped from the parameters. The
 * provisioning check runs the account-list call and compares account numbers.
 */
using Bellelin.BTA;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Services;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Services.AccountService;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Bellelin.TV.BTAIntegration.Services.AccountService
{
    public class AccountService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, IAccountService
    {
        #region Properties
        /// <summary>
        /// Virtual so a subclass can supply a different account info service than the one passed to
        /// the constructor.
        /// </summary>
        protected virtual IAccountInfoService BTAAccountInfoService { get; }
        protected IUserInformationManagementService BTAUserInformationManagementService { get; }
        #endregion

        #region Constructors
        public AccountService(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector, IAccountInfoService btaAccountInfoService, IUserInformationManagementService btaUserInformationManagementService) : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            // Both services are checked here so a missing dependency fails at construction instead
            // of on the first request.
            this.BTAAccountInfoService = btaAccountInfoService ?? throw new ArgumentNullException(nameof(btaAccountInfoService));
            this.BTAUserInformationManagementService = btaUserInformationManagementService ?? throw new ArgumentNullException(nameof(btaUserInformationManagementService));
        }
        #endregion

        #region Protected Methods
        protected virtual Task<GetAccountInfoRequestParameters> CreateGetAccountInfoRequestParameters()
        {
            // The base class produces the network-specific parameters and hands them to this
            // lambda, which wraps them in the request type for the account info call.
            return this.CreateNetworkSpecificRequestParameters((networkSpecificReqParams) =>
            {
                return new GetAccountInfoRequestParameters(networkSpecificReqParams);
            });
        }

        protected virtual Task<GetUserAccountInfoRequestParameters> CreateGetUserAccountInfoRequestParameters()
        {
            return this.CreateNetworkSpecificRequestParameters((networkSpecificReqParams) =>
            {
                //Force to not send account id
                return new GetUserAccountInfoRequestParameters(new NoAccountIdNetworkTypeSpecificRequestParameters(networkSpecificReqParams));
            });
        }
        #endregion

        #region IAccountService Interface Implementation
        private async Task<IGetAccountDetailsResult> GetAccountDetails()
        {
            GetAccountInfoRequestParameters getAccountInfoRequestParameters = await this.CreateGetAccountInfoRequestParameters().ConfigureAwait(false);
            GetAccountInfoResult getAccountInfoResult = await this.BTAAccountInfoService.GetAccountInfo(getAccountInfoRequestParameters).ConfigureAwait(false);
            return new GetAccountDetailsResult(getAccountInfoResult);
        }

        /// <summary>
        /// A null account returns false without any backend call; otherwise the whole account list
        /// is fetched and searched by AccountNumber.
        /// </summary>
        private async Task<bool> IsAccountProvisionedOnBEP(TV.DataModel.IAccount account)
        {
            bool isProvisioned = false;
            if(account != null)
            {
                // Passing null is harmless because GetAccounts never reads its user argument.
                IGetAccountsResult getAccountsResult = await ((IAccountService)this).GetAccounts(null).ConfigureAwait(false);
                // Accounts can be null, for example when the result carries an error, and the
                // comparison with true turns that into false, so a failed lookup reads as not
                // provisioned instead of throwing.
                if (getAccountsResult.Accounts?.Any(a => a.AccountNumber == account.AccountNumber) == true)
                {
                    isProvisioned = true;
                }
            }

            return isProvisioned;
        }

        /// <summary>
        /// The user argument is ignored; which accounts come back depends only on the
        /// network-specific parameters built for the request.
        /// </summary>
        private async Task<IGetAccountsResult> GetAccounts(TV.DataModel.IUser user)
        {
            GetUserAccountInfoRequestParameters getUserAccountInfoRequestParameters = await this.CreateGetUserAccountInfoRequestParameters().ConfigureAwait(false);
            GetUserAccountInfoResult getUserAccountInfoRequestResult = await this.BTAUserInformationManagementService.GetUserAccountInfo(getUserAccountInfoRequestParameters).ConfigureAwait(false);
            return new GetAccountsResult(getUserAccountInfoRequestResult);
        }

        /// <summary>
        /// The interface members are explicit and only forward to the private methods, so these
        /// operations are reachable only through an IAccountService reference.
        /// </summary>
        Task<bool> IAccountService.IsAccountProvisionedOnBEP(TV.DataModel.IAccount account)
        {
            return this.IsAccountProvisionedOnBEP(account);
        }

        Task<IGetAccountsResult> IAccountService.GetAccounts(TV.DataModel.IUser user)
        {
            return this.GetAccounts(user);
        }

        Task<IGetAccountDetailsResult> IAccountService.GetAccountDetails()
        {
            return this.GetAccountDetails();
        }
        #endregion
    }
}
