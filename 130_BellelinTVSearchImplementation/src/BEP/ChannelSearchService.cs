using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BOOT.SDK.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TV.Search.API;
using Bellelin.TVBoot.SDK.Bridge.TaskBased;

namespace Bellelin.TV.Search.Implementation.BEP
{
    /// <summary>
    /// <see cref="IChannelSearchService"/> for the BEP setup: the BTA request context comes from
    /// the MAC address (set-top box) or from the used account and device id (personal device),
    /// as <see cref="BEPContextMappingUtility"/> maps them, instead of from a network specific
    /// request parameters factory. Name search reads the boot configuration like
    /// <see cref="Implementation.ChannelSearchService"/>.
    /// </summary>
    public class ChannelSearchService
        : IChannelSearchService
    {
        /// <summary>
        /// Set-top box form: requests carry the MAC address the provider yields.
        /// </summary>
        public ChannelSearchService(
            IValueProvider<string> macAddressProvider,
            IConfigurationService configurationService,
            IGlobalDataService globalDataService
            )
            : this(macAddressProvider ?? throw new ArgumentNullException(nameof(macAddressProvider)), null, configurationService, globalDataService)
        {
        }

        /// <summary>
        /// Personal device form: requests carry the account and device id the provider yields.
        /// </summary>
        public ChannelSearchService(
            IValueProvider<Tuple<BEPAccountIdentifier, string>> usedAccountIdAndDeviceIdProvider,
            IConfigurationService configurationService,
            IGlobalDataService globalDataService
            )
            : this(null, usedAccountIdAndDeviceIdProvider ?? throw new ArgumentNullException(nameof(usedAccountIdAndDeviceIdProvider)), configurationService, globalDataService)
        {
        }

        protected ChannelSearchService(
            IValueProvider<string> macAddressProvider,
            IValueProvider<Tuple<BEPAccountIdentifier, string>> usedAccountIdAndDeviceIdProvider,
            IConfigurationService configurationService,
            IGlobalDataService globalDataService
            )
        {
            MacAddressProvider = macAddressProvider;
            UsedAccountIdAndDeviceIdProvider = usedAccountIdAndDeviceIdProvider;
            ConfigurationService = configurationService ?? throw new ArgumentNullException(nameof(configurationService));
            GlobalDataService = globalDataService ?? throw new ArgumentNullException(nameof(globalDataService));
        }

        protected virtual IValueProvider<string> MacAddressProvider { get; }

        protected virtual IValueProvider<Tuple<BEPAccountIdentifier, string>> UsedAccountIdAndDeviceIdProvider { get; }

        protected virtual IConfigurationService ConfigurationService { get; }

        protected virtual IGlobalDataService GlobalDataService { get; }

        protected virtual IConverter<ChannelSearchExpression, IChannelSearchResultItem> ChannelSearchExpressionToSearchResultConverter { get; } = new ChannelSearchExpressionToChannelSearchResultItemConverter();

        protected virtual IConverter<T_ChannelNumber, IChannelSearchResultItem> ChannelDisplayNumberToSearchResultConverter { get; } = new T_ChannelNumberToChannelSearchResultItemConverter();

        protected virtual async Task<IEnumerable<IChannelSearchResultItem>> SearchChannelsByName(
            string expression, CancellationToken? token = default(CancellationToken?)
            )
        {
            var boot_getConfigurationResult = await
                ConfigurationService
                    .GetConfiguration(token)
                    .ConfigureAwait(false);

            // As in Implementation.ChannelSearchService: a null along the configuration chain
            // gives null, not an empty list.
            return
                boot_getConfigurationResult
                    ?.Response
                    ?.Configuration
                    ?.ChannelSearchExpressions
                    ?.Where(cse => cse.Expression.IsMatch(expression))
                    .Select(ChannelSearchExpressionToSearchResultConverter.Convert)
                    .ToList();
        }

        /// <summary>
        /// The account is the one of the request context (the used account, or the set-top box
        /// of the MAC address); <paramref name="accountId"/> is not sent.
        /// </summary>
        protected virtual async Task<IChannelSearchResultItem> SearchChannelByDisplayNumber(
            int channelDisplayNumber, string accountId,
            CancellationToken? token
            )
        {
            var context = await
                BEPContextMappingUtility
                    .GetApplicationAreaSpecificRequestContext(MacAddressProvider, UsedAccountIdAndDeviceIdProvider, token)
                    .ConfigureAwait(false);

            var response = await
                GlobalDataService.GetChannels(new GetChannelsRequestParameters(context), token)
                    .ConfigureAwait(false);

            var channelDisplayListItem = response?.Response?.BTAResponse?.ChannelDisplayList?
                .FirstOrDefault(item => item?.ChannelDisplayNumber == channelDisplayNumber);

            return channelDisplayListItem != null
                ? ChannelDisplayNumberToSearchResultConverter.Convert(channelDisplayListItem)
                : null;
        }

        /// <inheritdoc cref="IChannelSearchService.SearchChannelsByName"/>
        Task<IEnumerable<IChannelSearchResultItem>> IChannelSearchService.SearchChannelsByName(
            string expression, CancellationToken? token
            )
        {
            return SearchChannelsByName(expression, token);
        }

        /// <inheritdoc cref="IChannelSearchService.SearchChannelByDisplayNumber"/>
        Task<IChannelSearchResultItem> IChannelSearchService.SearchChannelByDisplayNumber(
            int channelDisplayNumber, string accountId,
            CancellationToken? token
            )
        {
            return SearchChannelByDisplayNumber(channelDisplayNumber, accountId, token);
        }
    }
}
