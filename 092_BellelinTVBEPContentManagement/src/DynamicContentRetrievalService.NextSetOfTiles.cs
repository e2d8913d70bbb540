/*
 * Fetches the next page of tiles for a swimlane's tile group and the channels currently entitled
 * for replay. GetNextSetOfTilesAsync reads the group's loaded tiles and page counter and gathers
 * the client type, segments and request context concurrently. It then requests one backend page,
 * trims it to the swimlane's display limit and appends it to the group. Finally it decides whether
 * paging can continue, sometimes by requesting the following page ahead of time. The tile group is
 * changed in place: its page counter, its loaded tiles and its CanLoadMoreTiles flag.
 * GetCurrentlyReplayableChannels builds an entitlement request from account, client and
 * consumption context, and turns the response into channels or an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Factory;
using Bellelin.BTA.Model;
using Bellelin.BTA.SDK.Semantics;
using Bellelin.BTA.Services;
using Bellelin.Core;
using Bellelin.TV.BEPContentManagement.Model;
using static Bellelin.TV.BEPContentManagement.Model.PageDefinition;
using JetBrains.Annotations;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.API.Service;
using Bellelin.TVReplay.API.Service.Models.GetEntitledChannels;
using ClientType = Bellelin.TVReplay.API.InformationModel.ClientType;
using ExecutionContext = Bellelin.TVReplay.API.Service.ExecutionContext;
using NetworkType = Bellelin.TVReplay.API.InformationModel.NetworkType;

namespace Bellelin.TV.BEPContentManagement
{
    /// <summary>
    /// Service class for the retrieval of dynamic program data.
    /// </summary>
    internal partial class DynamicContentRetrievalService
    {
        /// <summary>
        /// Returns only the tiles added by this call, not the group's whole list.
        /// tileGroup.Definition and its ParentPage are dereferenced, so they must be set.
        /// </summary>
        [NotNull, ItemNotNull]
        public async Task<List<Tile>> GetNextSetOfTilesAsync([NotNull]TileGroup tileGroup, T_SwimlaneDef swimlane, Screen screenType, UILanguage language, CancellationToken? cancellationToken)
        {
            // An exhausted group returns an empty list without calling the backend or advancing
            // the page counter.
            if (tileGroup.CanLoadMoreTiles == false)
            {
                return new List<Tile>();
            }

            // The three lookups are started before any await so that they run concurrently.
            Task<Fc_ClientType> currentClientTypeTask = _CurrentClientTypeProvider.GetValue(cancellationToken);
            Task<string> segmentsTask = GetRequestedSegments(_SegmentsProvider, cancellationToken);
            Task<IApplicationAreaSpecificRequestContext> requestContextTask = CreateContext(cancellationToken);
            // This snapshot of the earlier tile count is used later to work out how much room
            // remains under the display limit.
            int numberOfTilesFound = tileGroup.LoadedTiles?.Count ?? 0;
            // The value is read before the increment further down, so it is the index of the page
            // requested by this call.
            uint numberOfLoadedTilePagesFromBackend = tileGroup.NumberOfLoadedTilePagesFromBackend;
            // This is null when the parent page identifier is not a NamedPageDefinitionIdentifier.
            var applicationPageTargetSelector = (tileGroup.Definition.ParentPage.Identifier as NamedPageDefinitionIdentifier)?.Parameters;
            await Task.WhenAll(currentClientTypeTask, requestContextTask, segmentsTask).ConfigureAwait(false);
            // Every task has finished after WhenAll, so reading Result does not block.
            var currentClientType = currentClientTypeTask.Result;
            var requestContext = requestContextTask.Result;
            string segments = segmentsTask.Result;

            LocalSwimlaneSemantics.ValidateClientTypeAndScreenType(currentClientType, screenType);

            GetNte2SwimlaneRequestParameters requestParameters = CreateGetNte2SwimlaneRequestParameters(requestContext, swimlane, numberOfLoadedTilePagesFromBackend, currentClientType, screenType, language, tileGroup.Definition.AppliedArguments, applicationPageTargetSelector, segments);
            List<Tile> currentBatchOfTiles = await GetTiles_For_Swimlane(_BtaSwimlaneService.GetNte2Swimlane(requestParameters), language, screenType).ConfigureAwait(false);
            int numberOfTilesFetchedInCurrentBatch = currentBatchOfTiles.Count;
            // The counter advances even when the page is empty. The look-ahead page requested
            // below does not advance it, so the next call requests that page again.
            tileGroup.NumberOfLoadedTilePagesFromBackend++;
            if (numberOfTilesFetchedInCurrentBatch == 0)
            {
                tileGroup.CanLoadMoreTiles = false;
                // A group that never received tiles ends up with an empty list instead of null.
                if (tileGroup.LoadedTiles == null)
                {
                    tileGroup.LoadedTiles = currentBatchOfTiles;
                }
            }
            else
            {
                // The existing list is copied, not appended to, and the copy then replaces
                // LoadedTiles.
                List<Tile> tilesAlreadyLoaded = tileGroup.LoadedTiles != null ? new List<Tile>(tileGroup.LoadedTiles) : new List<Tile>();

                int itemDisplayLimit = swimlane.ItemDisplayLimit;
                int numberOfTilesToDisplay = itemDisplayLimit - numberOfTilesFound;
                // Example: with a limit of 10, 8 tiles already found and a batch of 5, the room is
                // 2, so 2 tiles are taken. With the no-limit value, all 5 are taken. If the room
                // is negative, Take yields no tiles.
                int numberOfTilesToTake = (itemDisplayLimit == _BEPNoTileLimitValue) || (numberOfTilesToDisplay > numberOfTilesFetchedInCurrentBatch) ? numberOfTilesFetchedInCurrentBatch : numberOfTilesToDisplay;
                currentBatchOfTiles = currentBatchOfTiles.Take(numberOfTilesToTake).ToList();

                tilesAlreadyLoaded.AddRange(currentBatchOfTiles);
                tileGroup.LoadedTiles = tilesAlreadyLoaded;
                numberOfTilesFound += currentBatchOfTiles.Count;
                // Reaching the limit exactly, or a swimlane without paging parameters, stops paging;
                // otherwise one more page is requested just to learn whether any tiles remain.
                if ((itemDisplayLimit == _BEPNoTileLimitValue || numberOfTilesFound != itemDisplayLimit) && LocalSwimlaneSemantics.ContainsPagingParameters(swimlane))
                {
                    // This requests the next page index only to check whether it holds any tiles.
                    // Its tiles are discarded, and a null result counts as no further tiles.
                    requestParameters = CreateGetNte2SwimlaneRequestParameters(requestContext, swimlane, numberOfLoadedTilePagesFromBackend + 1, currentClientType, screenType, language, tileGroup.Definition.AppliedArguments, applicationPageTargetSelector, segments);
                    List<Tile> nextBatch = await GetTiles_For_Swimlane(_BtaSwimlaneService.GetNte2Swimlane(requestParameters), language, screenType).ConfigureAwait(false);
                    tileGroup.CanLoadMoreTiles = nextBatch?.Any() == true;
                }
                else if (numberOfTilesFound == itemDisplayLimit)
                {
                    // The display limit has been reached exactly, so no more tiles are shown.
                    tileGroup.CanLoadMoreTiles = false;
                }
                else if (LocalSwimlaneSemantics.ContainsPagingParameters(swimlane) == false)
                {
                    // A swimlane without paging parameters is served as a single page.
                    tileGroup.CanLoadMoreTiles = false;
                }
            }

            // This is the trimmed batch, or the empty batch when the backend returned nothing.
            return currentBatchOfTiles;
        }

        private async Task<IEnumerable<IEntitledChannel>> GetCurrentlyReplayableChannels(ApplicationArea applicationArea, CancellationToken? cancellationToken)
        {
            var accountIdentifierTask = _CurrentAccountIdentifierProvider.GetValue(cancellationToken);
            var clientIdentifierTask = _CurrentClientIdentifierProvider.GetValue(cancellationToken);
            var consumptionContextTask = _ReplayConsumptionContextProvider.GetValue(cancellationToken);

            await Task.WhenAll(accountIdentifierTask, clientIdentifierTask, consumptionContextTask).ConfigureAwait(false);

            var accountIdentifier = accountIdentifierTask.Result;
            var clientIdentifier = clientIdentifierTask.Result;
            var consumptionContext = consumptionContextTask.Result;

            // The request carries a single consumption context, wrapped in a list.
            var consumptionContexts = new List<IConsumptionContext> { consumptionContext };

            var requestData = new RequestModel(accountIdentifier, consumptionContexts);
            // HomeNetwork maps both the client type and the network type to Unmanaged, and every
            // other area maps them to Managed.
            var executionContext = new ExecutionContext(
                clientIdentifier,
                applicationArea == ApplicationArea.HomeNetwork ? ClientType.Unmanaged : ClientType.Managed,
                applicationArea == ApplicationArea.HomeNetwork ? NetworkType.Unmanaged : NetworkType.Managed,
                null,
                null);

            var response = await _ReplayEntitlementDiscoveryCapability.GetEntitledChannels(requestData, executionContext, cancellationToken).ConfigureAwait(false);

            // A success response yields its matching channels and an error response throws with
            // the error text. Any other response type throws NotImplementedException.
            switch (response)
            {
                case ISuccessResponseModel successResponseModel:
                    return successResponseModel.MatchingChannels;
                case IErrorResponseModel errorResponseModel:
                    throw new Exception($"Unable to fetch replayable channels: {errorResponseModel.Error}");
                default:
                    throw new NotImplementedException($@"This type of response ({response.GetType().FullName}) is not implemented.");
            }
        }
    }
}
