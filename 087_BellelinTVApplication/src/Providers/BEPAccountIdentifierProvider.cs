/*
 * Builds a BEPAccountIdentifier by pairing the current account with its matching entry in the user
 * account list returned by the user information management service. GetValue first selects a
 * request-parameter factory and creates the network-specific header. It then runs the service
 * request and the current-account lookup together and waits for both. Finally it finds the entry
 * whose AccountId equals the current account's HouseHoldId and passes both values to
 * IdentifierFactory.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Specifications.W3C.XmlSchema;
using Bellelin.TV.Model.BEP;
using TaskBased = Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.Application.Providers
{
    internal class BEPAccountIdentifierProvider : global::Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.Model.BEP.BEPAccountIdentifier>, Bellelin.Core.Providers.IValueProvider<System.Threading.Tasks.Task<Bellelin.TV.Model.BEP.BEPAccountIdentifier>>
    {
        /// <summary>
        /// All three dependencies are required, and a null one throws ArgumentNullException here,
        /// so GetValue never has to check them.
        /// </summary>
        public BEPAccountIdentifierProvider(global::Bellelin.Core.Providers.TaskBased.IValueProvider<T_AccountInfo> currentAccountProvider, IComponentSelector<IFactory<Bellelin.BTA.Services.INetworkTypeSpecificRequestParameters>> networkTypeSpecificRequestParametersFactoryComponentSelector, IUserInformationManagementService userInformationManagementService)
        {
            _CurrentAccountProvider = currentAccountProvider ?? throw new System.ArgumentNullException(nameof(currentAccountProvider));
            _NetworkTypeSpecificRequestParametersFactoryComponentSelector = networkTypeSpecificRequestParametersFactoryComponentSelector ?? throw new System.ArgumentNullException(nameof(networkTypeSpecificRequestParametersFactoryComponentSelector));
            _UserInformationManagementService = userInformationManagementService ?? throw new System.ArgumentNullException(nameof(userInformationManagementService));
        }

        /// <summary>
        /// The steps have a fixed order. The header must exist before the service request can be
        /// built, but the two lookups that follow do not depend on each other.
        /// </summary>
        private async System.Threading.Tasks.Task<Bellelin.TV.Model.BEP.BEPAccountIdentifier> GetValue(System.Nullable<CancellationToken> token)
        {
            // parameters
            IFactory<Bellelin.BTA.Services.INetworkTypeSpecificRequestParameters> networkTypeSpecificRequestParametersFactory = await _NetworkTypeSpecificRequestParametersFactoryComponentSelector.SelectComponent(token)
                .ConfigureAwait(false);
            Bellelin.BTA.Services.INetworkTypeSpecificRequestParameters header = await networkTypeSpecificRequestParametersFactory.Create(token)
                .ConfigureAwait(false);
            // The header is the only input the request parameters get. GetUserAccountInfo is not
            // given the token, so cancellation reaches the selector, the factory and the account
            // provider but not the service call.
            Bellelin.BTA.Services.GetUserAccountInfoRequestParameters uamUserParameters = new Bellelin.BTA.Services.GetUserAccountInfoRequestParameters(header);

            // requests
            System.Threading.Tasks.Task<Bellelin.BTA.Services.GetUserAccountInfoResult> currentAccountResultTask = _UserInformationManagementService.GetUserAccountInfo(uamUserParameters);
            System.Threading.Tasks.Task<BTA.Model.T_AccountInfo> currentAccountTask = _CurrentAccountProvider.GetValue(token);

            // WhenAll rethrows if either task faults, so the .Result reads below run only after
            // both tasks have completed successfully.
            await Task.WhenAll(currentAccountResultTask, currentAccountTask)
                .ConfigureAwait(false);

            // underlying results
            T_UserAccountInfo[] currentAccounts = ((Bellelin.BTA.Services.BTABaseHttpResponse<Bellelin.BTA.Model.BTAResponseGetUserAccountInfo>)((Bellelin.BTA.Services.RequestResult<Bellelin.BTA.Services.BTAHttpResponseGetUserAccountInfo>)currentAccountResultTask.Result).Response).BTAResponse.UserAccountInfos;
            Bellelin.BTA.Model.T_AccountInfo currentAccount = currentAccountTask.Result;
            
            // Both ids are cast to integer before they are compared. FirstOrDefault gives null
            // when nothing matches, for example AccountIds 10 and 11 against HouseHoldId 12, and
            // that null goes to IdentifierFactory unchanged.
            Bellelin.BTA.Model.T_UserAccountInfo account = System.Linq.Enumerable.FirstOrDefault<Bellelin.BTA.Model.T_UserAccountInfo>((System.Collections.Generic.IEnumerable<Bellelin.BTA.Model.T_UserAccountInfo>)currentAccounts, userAccountInfo => (integer)userAccountInfo.AccountId == (integer)currentAccount.HouseHoldId);

            return IdentifierFactory.CreateAccountIdentifier(currentAccount, account);
        }

        Task<Bellelin.TV.Model.BEP.BEPAccountIdentifier> global::Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.Model.BEP.BEPAccountIdentifier>.GetValue(System.Nullable<CancellationToken> token)
        {
            return GetValue(token);
        }

        System.Threading.Tasks.Task<Bellelin.TV.Model.BEP.BEPAccountIdentifier> Bellelin.Core.Providers.IValueProvider<System.Threading.Tasks.Task<Bellelin.TV.Model.BEP.BEPAccountIdentifier>>.GetValue()
        {
            // new CancellationToken() can never be cancelled, and it is passed as a non-null
            // value.
            return GetValue(new System.Threading.CancellationToken());
        }

        private readonly global::Bellelin.Core.Providers.TaskBased.IValueProvider<T_AccountInfo> _CurrentAccountProvider;
        private readonly IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> _NetworkTypeSpecificRequestParametersFactoryComponentSelector;
        private readonly IUserInformationManagementService _UserInformationManagementService;
    }
}
