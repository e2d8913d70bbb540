/*
 * Turns hub responses from the BTA service into page definitions and tile groups, and builds the
 * channel tile group from replayable channels. GetPageDefinitionAsync makes one hub request and
 * hands the raw response to ConvertBtaResponseToPage. GetTileGroupAsync makes no hub request: it
 * reads a hub response and swimlane that were stored in the tile group identifier and derives the
 * group's start and end tiles from them. GetChannelsTileGroupAsync fills its group completely in
 * one pass and marks it as fully loaded. A private helper returns a segment value only when the
 * provider yields exactly one segment.
 */
using Bellelin.BTA.Factory;
using Bellelin.BTA.Model;
using Bellelin.BTA.SDK;
using Bellelin.BTA.SDK.Semantics;
using Bellelin.BTA.SDK.Services.Nte2Hub;
using Bellelin.BTA.Services;
using Bellelin.Core;
using Bellelin.Core.Container;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BEPContentManagement.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TVReplay.API.InformationModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using static Bellelin.TV.BEPContentManagement.Model.PageDefinition;

namespace Bellelin.TV.BEPContentManagement
{
    internal partial class DynamicContentRetrievalService
    {
        public async Task<PageDefinition> GetPageDefinitionAsync(NamedPageDefinitionIdentifier pageDefinitionId, CancellationToken? cancellationToken)
        {
            if (pageDefinitionId == null)
            {
                throw new ArgumentNullException(nameof(pageDefinitionId));
            }

            Dictionary<string, string> pageVariables = pageDefinitionId.Parameters;
            // The identifier is read through its IContainer interfaces. If it does not implement
            // one of them, the cast throws InvalidCastException.
            UILanguage language = ((IContainer<UILanguage>)pageDefinitionId).ContainedItem;
            Screen screenType = ((IContainer<Screen>)pageDefinitionId).ContainedItem;

            IApplicationAreaSpecificRequestContext context = await CreateContext(cancellationToken).ConfigureAwait(false);
            // The poster server request is started before the hub call so the two run at the same
            // time. It is awaited only after the hub response passes the error check.
            Task<Server> posterServerTask = GetPosterServer(context, ApplicationArea.RED, cancellationToken);

            GetNte2HubRequestParameters nte2HubRequestParameters = CreateNte2HubRequestParameters(
                context,
                pageVariables,
                language,
                screenType,
                GetGroupId(pageDefinitionId, screenType));

            // The hub call gets the default token, not the caller's cancellationToken, so
            // cancelling does not interrupt this request.
            GetNte2HubResult resultHub = await _BtaHubService.GetNte2Hub(nte2HubRequestParameters, default).ConfigureAwait(false);

            BTAHttpResponseGetNte2Hub response = resultHub.Response;
            // An error response becomes a BTADataException before any conversion is attempted. The
            // pending poster server task is then left unobserved.
            if (response.IsError)
            {
                throw new BTADataException(response.Error, response.BTAResponse);
            }

            Server server = await posterServerTask.ConfigureAwait(false);
            var result = await ConvertBtaResponseToPage(
                response.BTAResponse,
                pageDefinitionId,
                screenType,
                server,
                language,
                pageVariables,
                context,
                cancellationToken).ConfigureAwait(false);

            return result;
        }

        public async Task<TileGroup> GetTileGroupAsync(TileGroupDefinition definition, CancellationToken? cancellationToken)
        {
            if (definition == null)
            {
                throw new ArgumentNullException(nameof(definition));
            }

            // With no _MacAddressProvider the RED area is used, otherwise BLUE.
            // GetPageDefinitionAsync always uses RED.
            ApplicationArea applicationArea = _MacAddressProvider == null
                ? ApplicationArea.RED
                : ApplicationArea.BLUE;

            // Context creation starts here and is awaited only after the identifier has been
            // unpacked, so the two overlap.
            Task<IApplicationAreaSpecificRequestContext> contextTask = CreateContext(cancellationToken);

            TileGroupIdentifier tileGroupIdentifier = definition.TileGroupIdentifier;
            // The hub response and swimlane were placed in the identifier when the page was built,
            // which is why no new hub request is needed here.
            Tuple<BTAResponseGetNte2Hub, T_SwimlaneDef> tuple = ((IContainer<Tuple<BTAResponseGetNte2Hub, T_SwimlaneDef>>)tileGroupIdentifier).ContainedItem;

            BTAResponseGetNte2Hub responseGetNte2 = tuple.Item1;
            T_SwimlaneDef containingSwimlane = tuple.Item2;

            UILanguage language = ((IContainer<UILanguage>)tileGroupIdentifier).ContainedItem;
            Screen screenType = ((IContainer<Screen>)tileGroupIdentifier).ContainedItem;

            // Page variables exist only when the parent page is a NamedPageDefinitionIdentifier.
            // For any other parent, null is passed on to GetStartAndEndTile.
            Dictionary<string, string> pageVariables = definition.ParentPage.Identifier is NamedPageDefinitionIdentifier parentPageIdentifier
                ? parentPageIdentifier.Parameters
                : null;

            IApplicationAreaSpecificRequestContext context = await contextTask.ConfigureAwait(false);

            Server server = await GetPosterServer(context, applicationArea, cancellationToken).ConfigureAwait(false);

            Tuple<Tile, Tile> tupleStartEnd = GetStartAndEndTile(
                responseGetNte2,
                containingSwimlane,
                language,
                screenType,
                server,
                pageVariables);

            // The group starts with only its boundary tiles and CanLoadMoreTiles set to true, so
            // its content is loaded later.
            var group = new TileGroup(definition, LocalSwimlaneSemantics.GetLocalizedDisplayName(containingSwimlane, language), ConvertToLayoutStyle(containingSwimlane))
            {
                CanLoadMoreTiles = true,
                StartTile = tupleStartEnd.Item1,
                EndTile = tupleStartEnd.Item2
            };

            return group;
        }

        public async Task<List<Tile>> GetChannelsTileGroupAsync(
            TileGroup tileGroup,
            T_SwimlaneDef swimlane,
            Dictionary<string, string> pageVariables,
            UILanguage language,
            Screen screenType,
            IApplicationAreaSpecificRequestContext context,
            CancellationToken? cancellationToken)
        {
            if (tileGroup == null)
            {
                throw new ArgumentNullException(nameof(tileGroup));
            }

            // The area chosen here decides both which replayable channels are returned and which
            // poster server is used.
            ApplicationArea applicationArea = _MacAddressProvider == null
                ? ApplicationArea.RED
                : ApplicationArea.BLUE;

            // FetchAllChannels uses the context passed in by the caller, while the poster server
            // below uses a freshly created context.
            Task<BTAResponseGetChannels_v410> getChannelsTask = FetchAllChannels(context, cancellationToken);
            Task<IEnumerable<IEntitledChannel>> getEntitledTask = GetCurrentlyReplayableChannels(applicationArea, cancellationToken);

            IApplicationAreaSpecificRequestContext requestContext = await CreateContext(cancellationToken).ConfigureAwait(false);

            Task<Server> posterServerTask = GetPosterServer(requestContext, applicationArea, cancellationToken);

            int? swimlaneItemLimit = LocalSwimlaneSemantics.GetMaxItemsForDisplayLimit(swimlane);

            Fc_ApGroupId groupId = GetGroupId(tileGroup);

            // All three tasks are awaited together before .Result is read, so those reads do not
            // block. A failure in any of the tasks surfaces here.
            await Task.WhenAll(getEntitledTask, posterServerTask, getChannelsTask).ConfigureAwait(false);

            IEnumerable<IEntitledChannel> replayChannels = getEntitledTask.Result;
            var allChannels = getChannelsTask.Result.ChannelDisplayList;

            // Each replayable channel is matched by its BTA id against ChannelExternalReference,
            // and that is a linear scan per channel. Channels with no match get a null display
            // number and are dropped. For example, replayable A (number 5), B (not listed) and C
            // (number 2) give the order C, A.
            IEnumerable<BEPChannelIdentifier> channelIdentifiers =
                from subscribedChannel in replayChannels
                let bepIdentifier = subscribedChannel.ToBEPChannelIdentifier()
                let channelId = bepIdentifier.GetBtaId()
                let priority = allChannels.FirstOrDefault(channel => channel.ChannelExternalReference == channelId)?.ChannelDisplayNumber
                where priority.HasValue
                orderby priority ascending // priority ascending
                select bepIdentifier;

            if (swimlaneItemLimit.HasValue)
            {
                // The limit applies after sorting. With the order C, A and a limit of 1, only C is
                // kept.
                channelIdentifiers = channelIdentifiers.Take(swimlaneItemLimit.Value);
            }
            // The deferred query, including its per-channel lookups, runs once here instead of
            // during the loop.
            channelIdentifiers = channelIdentifiers.ToList();

            var tiles = new List<Tile>();

            // These parameters are built once from the swimlane and page variables and act as the
            // template for every tile.
            Dictionary<string, string> passedPageVariables = CreateNavigationTileParameters(swimlane, pageVariables);

            foreach (var channelIdentifier in channelIdentifiers)
            {
                // Each tile gets its own copy, so a channel id substituted for one tile is not
                // carried into the next tile's parameters.
                Dictionary<string, string> _passedPageVariables = new Dictionary<string, string>(passedPageVariables);

                string channelId = channelIdentifier.GetBtaId();

                LocalSwimlaneSemantics.ReplaceParameterPlaceholders(_passedPageVariables, _ChannelParameterName, channelId);

                // Each tile opens an Explore page under the group id, and that page's parameters
                // carry the channel id.
                tiles.Add(new Tile(
                    new ChannelTileIdentifier(
                        Tuple.Create(swimlane, channelIdentifier),
                        language,
                        screenType),

                    new ContextualAction<NavigationActionContext<PageDefinition.IPageDefinitionIdentifier>>(
                        new NavigationActionContext<PageDefinition.IPageDefinitionIdentifier>(
                            NavigationActionContext.NavigationTarget.Explore,
                            new NamedPageDefinitionIdentifier(
                                language,
                                screenType,
                                groupId,
                                _passedPageVariables))),

                    new ChannelTileContent(channelIdentifier)
                    ));
            }

            // The group is filled in place as well as returned, so callers holding tileGroup see
            // the tiles.
            tileGroup.LoadedTiles = tiles;

            // All channels are produced in one pass, so the group is marked complete with a single
            // backend page counted.
            tileGroup.CanLoadMoreTiles = false;
            tileGroup.NumberOfLoadedTilePagesFromBackend = 1;

            return tiles;
        }

        private async Task<string> GetFc_ChannelIdFromSegmentProvider_By_titleBriefId(IValueProvider<IEnumerable<Segment>> segmentsProvider, CancellationToken? cancellationToken)
        {
            IEnumerable<Segment> segBrief = await segmentsProvider.GetValue(cancellationToken).ConfigureAwait(false);

            // The empty string is the result for a null sequence, for no segments, and for more
            // than one segment.
            var value = string.Empty;

            if (segBrief != null)
            {
                // Count() enumerates the sequence, and First() enumerates it again when there is
                // exactly one item.
                var ccs = segBrief.Count();

                if (ccs == 1)
                {
                    value = segBrief.First().Value;
                }
            }

            return value;
        }
    }
}
