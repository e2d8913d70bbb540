using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Factory;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.BTAIntegration.Providers
{
    /// <summary>
    /// <see cref="IValueProvider{TValue}"/> for a <see cref="T_AccountInfo"/> base on the BTA v51.
    /// </summary>
    public class BTAAccountInfoProvider
        : BaseValueProvider<T_AccountInfo>
    {
        /// <summary>
        /// Creates a new instance of <see cref="BTAAccountInfoProvider"/>
        /// </summary>
        /// <param name="networkParameterFactorySelector">The selector for the factory determining the correct network specific action type.</param>
        /// <param name="accountInfoService">The BTA account info service to use.</param>
        public BTAAccountInfoProvider(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkParameterFactorySelector, IAccountInfoService accountInfoService)
        {
            // Both dependencies are checked at construction so a missing one fails here rather
            // than on the first GetValue call.
            NetworkParameterFactory = networkParameterFactorySelector ?? throw new ArgumentNullException(nameof(networkParameterFactorySelector));
            AccountInfoService = accountInfoService ?? throw new ArgumentNullException(nameof(accountInfoService));
        }

        /// <summary>
        /// The selector for the factory determining the correct network specific action type.
        /// </summary>
        protected virtual IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> NetworkParameterFactory { get; }

        /// <summary>
        /// The BTA account info service.
        /// </summary>
        protected virtual IAccountInfoService AccountInfoService { get; }

        /// <inheritdoc />
        protected override async Task<T_AccountInfo> GetValue(CancellationToken? cancellationToken)
        {
            // Get network specific request parameters
            var accountInfoSelectionCriteria = await NetworkParameterFactory.SelectComponent().ConfigureAwait(false);
            // The selected factory produces the network specific parameters; the cancellation
            // token is passed on so the creation step can be cancelled.
            var networkSpecificParameters = await accountInfoSelectionCriteria.Create(cancellationToken)
                                                                                .ConfigureAwait(false);

            // Unlike the registered device provider, any network parameter type is accepted here,
            // so the request may carry no account id.
            var accountInfoRequestParameters = new GetAccountInfoRequestParameters(networkSpecificParameters);

            // This await has no ConfigureAwait(false) and the cancellation token is not passed, so
            // the request itself cannot be cancelled.
            var getAccountInfoResult = await AccountInfoService.GetAccountInfo(accountInfoRequestParameters);

            // Returns null when the response reports an error; a missing response or missing BTA
            // payload also yields null through the null-conditional chain, so callers must handle
            // null in all three cases.
            return getAccountInfoResult.Response?.IsError ?? false
                       ? null
                       : getAccountInfoResult.Response?.BTAResponse?.AccountInfo;
        }
    }
}
