/*
 * Fetches the account's purchase PIN. It builds get-account-info request parameters from the
 * network-specific parameters that the base class supplies, calls the account info service with
 * them, and reads the PIN out of the nested response. Both provider interfaces route to the same
 * protected GetValue, so an override of any protected step affects every caller.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Services;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.Application.Providers.Renting
{
    public class AccountPurchasePinProvider : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, IValueProvider<string>, Bellelin.Core.Providers.IValueProvider<Task<string>>
    {
        protected virtual IAccountInfoService AccountInfoService { get; }

        public AccountPurchasePinProvider(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector, IAccountInfoService accountInfoService) : base(
            networkSpecificRequestParameterFactoryComponentSelector)
        {
            AccountInfoService = accountInfoService ?? throw new ArgumentNullException(nameof(accountInfoService));
        }

        protected virtual async Task<string> GetValue(CancellationToken? cancellationToken)
        {
            var accountInfoDetails = await GetAccountInfoDetails(cancellationToken).ConfigureAwait(false);
            // Every step is null-conditional. If the result, response, BTA response or account
            // info is missing, the PIN comes back as null instead of throwing.
            var response = accountInfoDetails?.Response?.BTAResponse?.AccountInfo?.PurchasePIN;

            return response;
        }

        protected virtual async Task<GetAccountInfoResult> GetAccountInfoDetails(CancellationToken? token)
        {
            // The parameters must be built before the service call because the request carries
            // them. The same token is then handed on to the service.
            var requestParameters = await CreateGetAccountInfoRequestParameters(token).ConfigureAwait(false);
            var result = await AccountInfoService.GetAccountInfo(requestParameters, token).ConfigureAwait(false);
            return result;
        }

        /// <summary>
        /// The base-class helper supplies the network-specific parameters, and this lambda wraps
        /// them into the account info request.
        /// </summary>
        protected virtual Task<GetAccountInfoRequestParameters> CreateGetAccountInfoRequestParameters(CancellationToken? token) => CreateNetworkSpecificRequestParameters(
                       networkSpecificParameters => new GetAccountInfoRequestParameters(
                               networkSpecificParameters
                           ));

        Task<string> IValueProvider<string>.GetValue(CancellationToken? token)
        {
            return GetValue(token);
        }

        Task<string> Bellelin.Core.Providers.IValueProvider<Task<string>>.GetValue()
        {
            // This path passes CancellationToken.None for the parameterless call, where the other
            // providers here pass null.
            return GetValue(CancellationToken.None);
        }
    }
}
