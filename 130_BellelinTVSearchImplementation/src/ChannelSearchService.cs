/*
 * Answers channel searches in two ways. A name search matches the input against channel search
 * expressions held in the Boot configuration. A display-number search looks the number up in the
 * channel display list that the BTA global data service returns for an account. Each match is
 * turned into an IChannelSearchResultItem by the injected converter for its source type. The
 * interface methods forward to protected virtual ones, so subclasses can replace either search.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.TV.BOOT.SDK.Model;
using Bellelin.TV.Search.API;
using Bellelin.TVBoot.SDK.Bridge.TaskBased;
using Bellelin.TVBoot.SDK.Services.Configuration.TaskBased;

namespace Bellelin.TV.Search.Implementation
{
    /// <summary>
    /// <see cref="IChannelSearchService"/> implementation
    /// </summary>
    public class ChannelSearchService
        : IChannelSearchService
    {
        /// <summary>
        /// All five dependencies are required; a null one throws ArgumentNullException at
        /// construction, so the search methods use them without further checks.
        /// </summary>
        public ChannelSearchService(
            // Boot
            IConfigurationService configurationService,
            // BTA
            IGlobalDataService globalDataService,
            IFactory<string, INetworkTypeSpecificRequestParameters> networkSpecificRequestParametersFactory,
            // conversion
            IConverter<ChannelSearchExpression, IChannelSearchResultItem> channelSearchExpressionToSearchResultConverter,
            IConverter<T_ChannelNumber, IChannelSearchResultItem> channelDisplayNumberToSearchResultConverter
            )
        {
            ConfigurationService = configurationService ?? throw new ArgumentNullException(nameof(configurationService));
            GlobalDataService = globalDataService ?? throw new ArgumentNullException(nameof(globalDataService));

            ChannelSearchExpressionToSearchResultConverter =
                channelSearchExpressionToSearchResultConverter ??
                throw new ArgumentNullException(nameof(channelSearchExpressionToSearchResultConverter));

            ChannelDisplayNumberToSearchResultConverter =
                channelDisplayNumberToSearchResultConverter ??
                throw new ArgumentNullException(nameof(channelDisplayNumberToSearchResultConverter));

            NetworkSpecificRequestParametersFactory =
                networkSpecificRequestParametersFactory ??
                throw new ArgumentNullException(nameof(networkSpecificRequestParametersFactory));
        }

        #region BTA dependency

        protected virtual IGlobalDataService GlobalDataService { get; }

        protected virtual IFactory<string, INetworkTypeSpecificRequestParameters> NetworkSpecificRequestParametersFactory { get; }

        #endregion

        #region Boot dependency

        protected virtual IConfigurationService /* from Bellelin.TVBoot.SDK.Bridge.TaskBased */
        ConfigurationService
        {
            get;
        }

        #endregion

        #region Conversion

        protected virtual IConverter<ChannelSearchExpression, IChannelSearchResultItem> ChannelSearchExpressionToSearchResultConverter { get; }

        /// <summary>
        /// Unlike the other dependencies this one is private and not virtual, so subclasses cannot
        /// substitute it.
        /// </summary>
        private IConverter<T_ChannelNumber, IChannelSearchResultItem> ChannelDisplayNumberToSearchResultConverter { get; }

        #endregion

        #region Search methods

        protected virtual async Task<IEnumerable<IChannelSearchResultItem>> SearchChannelsByName(
            string expression, CancellationToken? token = default(CancellationToken?)
            )
        {
            var boot_getConfigurationResult = await
                ConfigurationService
                    .GetConfiguration(token)
                    .ConfigureAwait(false);

            // Every step up to the expression list is null-conditional, so a missing result,
            // response, configuration or list makes the method return null rather than an empty
            // list. An existing list with no matches gives an empty list. ToList materialises the
            // result, so matching and conversion run once, before the task completes.
            return
                boot_getConfigurationResult
                    ?.Response
                    ?.Configuration
                    ?.ChannelSearchExpressions
                    ?.Where(cse => cse.Expression.IsMatch(expression))
                    .Select(ChannelSearchExpressionToSearchResultConverter.Convert)
                    .ToList();
        }

        protected virtual async Task<IChannelSearchResultItem> SearchChannelByDisplayNumber(
            int channelDisplayNumber, string accountId,
            CancellationToken? token
            )
        {
            var channelDisplayList = await
                GetChannelDisplayList(accountId, token)
                    .ConfigureAwait(false);

            // The lifted comparison treats a null item as unequal, so null entries are skipped.
            // For 5 and a list of [null, item numbered 3, item numbered 5], the third entry is
            // returned. A null list, or no match, leads to a null result.
            var channelDisplayListItem = channelDisplayList?
                .FirstOrDefault(channelDisplayListItem => channelDisplayListItem?.ChannelDisplayNumber == channelDisplayNumber); // resharper style - mind the null value

            return channelDisplayListItem != null
                ? ChannelDisplayNumberToSearchResultConverter.Convert(channelDisplayListItem)
                : null;
        }

        /// <summary>
        /// Builds account-specific request parameters through the factory, then requests the
        /// channels with them; only the factory call receives the token.
        /// </summary>
        private async Task<T_ChannelDisplayList> GetChannelDisplayList(string accountId, CancellationToken? token)
        {
            var parameters = await
                NetworkSpecificRequestParametersFactory.Create(accountId, token)
                    .ConfigureAwait(false);

            var response = await
                GlobalDataService.GetChannels(new GetChannelsRequestParameters(parameters))
                    .ConfigureAwait(false);

            // Cancellation is checked only after the channel request returns, so a cancelled token
            // discards the response by throwing OperationCanceledException.
            token?.ThrowIfCancellationRequested();

            return response.Response.BTAResponse.ChannelDisplayList;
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

        #endregion
    }
}
