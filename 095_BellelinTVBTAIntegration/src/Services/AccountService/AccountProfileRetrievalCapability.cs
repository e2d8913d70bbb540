/*
 * Builds an account info request, sends it to the BTA account info service, and wraps the answer
 * together with the requested profile type. The request parameters come from a factory picked by a
 * component selector. Only when those parameters are the internet-specific kind are they replaced
 * with new ones carrying the device id and an account id. When no id is given, the account id
 * falls back to the active account's id. The explicit interface member forwards to the protected
 * virtual method.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.TV.DataModel.EnumTypes;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Services.AccountService;
using Bellelin.TV.ServiceDefinition.AccountService;

namespace Bellelin.TV.BTAIntegration.Services.AccountService
{
    public class AccountProfileRetrievalCapability : IAccountProfileRetrievalCapability
    {
        protected virtual IAccountInfoService BTAAccountInfoService { get; }

        protected virtual Bellelin.Core.ComponentSelection.TaskBased.IComponentSelector<Bellelin.Core.FactoryPattern.TaskBased.IFactory<INetworkTypeSpecificRequestParameters>> _NetworkSpecificRequestParameterFactoryComponentSelector { get; }

        protected virtual Bellelin.Core.Providers.TaskBased.IValueProvider<string> DeviceIdValueProvider { get; }

        protected virtual IReadOnlyAccountProvider AccountProvider { get; }

        public AccountProfileRetrievalCapability(IAccountInfoService btaAccountInfoService
            , Bellelin.Core.ComponentSelection.TaskBased.IComponentSelector<Bellelin.Core.FactoryPattern.TaskBased.IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector
            , Bellelin.Core.Providers.TaskBased.IValueProvider<string> deviceIdValueProvider
            , IReadOnlyAccountProvider accountProvider)
        {
            // All four dependencies are required, and each null throws an ArgumentNullException
            // without a parameter name.
            BTAAccountInfoService = btaAccountInfoService ?? throw new ArgumentNullException();
            _NetworkSpecificRequestParameterFactoryComponentSelector = networkSpecificRequestParameterFactoryComponentSelector ?? throw new ArgumentNullException();
            DeviceIdValueProvider = deviceIdValueProvider ?? throw new ArgumentNullException();
            AccountProvider = accountProvider ?? throw new ArgumentNullException();
        }

        /// <summary>
        /// The profile type does not shape the request; it is only attached to the result, so the
        /// same request is sent for every profile type.
        /// </summary>
        protected virtual async Task<IGetAccountProfileResult> GetAccountProfileForAccountId(ProfileType profileType, string accountId = default, CancellationToken? token = default)
        {
            INetworkTypeSpecificRequestParameters requestParameters = default;

            Bellelin.Core.FactoryPattern.TaskBased.IFactory<INetworkTypeSpecificRequestParameters> networkTypeSpecificRequestParametersFactory =
                await _NetworkSpecificRequestParameterFactoryComponentSelector.SelectComponent(token).ConfigureAwait(false);
            requestParameters = await networkTypeSpecificRequestParametersFactory.Create(token).ConfigureAwait(false);


            // Parameters of any other type are sent exactly as the factory created them, and the
            // device id and account id are never looked up.
            if (requestParameters is Bellelin.BTA.Services.InternetSpecificRequestParameters)
            {
                // The device id lookup is started before the active account is awaited, so the two
                // lookups can run at the same time; it is awaited at the deviceId line.
                Task<string> deviceIdTask = DeviceIdValueProvider.GetValue(token);

                // Only null triggers the fallback, so an empty string is sent as given.
                if (accountId == null)
                {
                    var activeAccount = await AccountProvider.GetActiveAccount().ConfigureAwait(false);
                    accountId = activeAccount.Id;
                }

                var deviceId = await deviceIdTask.ConfigureAwait(false);

                // The factory-created internet parameters are replaced here, and only their type
                // was used to choose this branch.
                requestParameters = AddAccountIdToRequestParameters(accountId,deviceId);
            }

            // The cancellation token reaches both the factory steps and this service call, and the
            // raw service result is then wrapped with profileType.
            var result = await BTAAccountInfoService.GetAccountInfo(new GetAccountInfoRequestParameters(
                requestParameters), token).ConfigureAwait(false);

            return new GetAccountProfileResult(result, profileType);
        }

        private INetworkTypeSpecificRequestParameters AddAccountIdToRequestParameters(string accountId, string deviceId)
        {
            return new InternetSpecificRequestParameters(deviceId, new T_ID(accountId));
        }

        Task<IGetAccountProfileResult> IAccountProfileRetrievalCapability.GetAccountProfileForAccountId(ProfileType profileType, string accountId, CancellationToken? token)
        {
            return GetAccountProfileForAccountId(profileType, accountId, token);
        }
    }
}
