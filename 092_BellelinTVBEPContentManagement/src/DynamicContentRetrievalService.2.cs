using Bellelin.BTA.Model;
using Bellelin.BTA.SDK.Semantics;
using Bellelin.BTA.SDK.Services.Nte2Hub;
using Bellelin.BTA.Factory;
using Bellelin.BTA.Services;
using Bellelin.TV.BEPContentManagement.Model;
using Bellelin.TV.Media.Semantics;
using Bellelin.TV.Model;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using Bellelin.TV.Model.BEP;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.API;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.BEPContentManagement
{
    #region SwimlaneContentRetrievalService

    internal partial class DynamicContentRetrievalService
    {
        #region Static tiles

        #region Static Methods

        protected static List<Tile> GetStaticTiles(TileGroup tileGroupDefinition, BTAResponseGetNte2Hub response, T_SwimlaneDef swimlane, UILanguage language, Screen screenType, Server posterServer, Dictionary<string, string> pageVariables)
        {
            // Static tiles are built once. After the first call the flag is false, so later calls
            // return null instead of the list again.
            if (!tileGroupDefinition.CanLoadMoreTiles)
            {
                return null;
            }

            List<Tile> tiles;

            // For ClientSelector swimlanes every static tile becomes a choice for the single
            // parameter named by ItemQueryName. Other query types make tiles that navigate to
            // explore.
            if (swimlane.ItemQueryType == ItemQueryTypeEnum.ClientSelector)
            {
                string parameterName = swimlane.ItemQueryName;

                // One parameter instance is shared by all tiles, so each tile supplies a value for
                // the same parameter.
                Parameter parameter = CreateParameter(parameterName, parameterName, response, language);
                // OrderBy is stable, so tiles with equal ListSort keep their configured order.
                tiles = swimlane.StaticTileList.OrderBy(t => t.ListSort).Select(t => CreateSelectionTile(response, swimlane, t, parameter, language, screenType, posterServer)).ToList();
            }
            else
            {
                Fc_ApGroupId groupId = GetGroupId(tileGroupDefinition);

                tiles = swimlane.StaticTileList.OrderBy(t => t.ListSort).Select(t => CreateTileWithNavigateToExploreAction(t, response, swimlane, language, screenType, posterServer, groupId, pageVariables)).ToList();
            }

            // Stop loading more tiles
            tileGroupDefinition.CanLoadMoreTiles = false;
            // The whole static list counts as one loaded page.
            tileGroupDefinition.LoadedTiles = tiles;
            tileGroupDefinition.NumberOfLoadedTilePagesFromBackend = 1;

            return tiles;
        }

        /// <summary>
        /// The localized display name serves as both label and enumeration display text, while
        /// ExternalId is the value sent. A tile without a poster file name gets no background
        /// images.
        /// </summary>
        protected static Tile CreateSelectionTile(BTAResponseGetNte2Hub response, T_SwimlaneDef swimlane, T_StaticTile btaTile, Parameter parameter, UILanguage language, Screen screenType, Server posterServer)
        {
            string posterFileName = btaTile.BackgroundPosterFileName;

            return new Tile(
                new StaticTileIdentifier(Tuple.Create(response, swimlane, btaTile), language, screenType),
                new ContextualAction<SelectionActionContext>(
                    new SelectionActionContext(
                        new Argument(parameter, new EnumerationValue(parameter.Type, LocalSwimlaneSemantics.GetLocalizedDisplayName(btaTile.DisplayNames, language), btaTile.ExternalId)))),
                new LabelAndBackgroundTileContent(LocalSwimlaneSemantics.GetLocalizedDisplayName(btaTile.DisplayNames, language), posterFileName == null ? null : BEPImagingSemantics.GetImageResources(posterServer, btaTile.BackgroundPosterFileName)));
        }

        

        /// <summary>
        /// Each overload gives the swimlane's or tile's own non-ignored query parameters priority
        /// over current page variables with the same key.
        /// </summary>
        private static Dictionary<string, string> CreateNavigationTileParameters(T_SwimlaneDef swimlane, Dictionary<string, string> currentPageVariables)
        {
            return CombineParameters(LocalSwimlaneSemantics.ConvertToDictionary(LocalSwimlaneSemantics.GetOrderedNotIgnoredQueryParameters(swimlane.ItemQueryParameters)), currentPageVariables);
        }


        private static Dictionary<string, string> CreateNavigationTileParameters(T_SwimlaneDef swimlane, T_StaticTile tile, Dictionary<string, string> currentPageVariables)
        {
            return CombineParameters(LocalSwimlaneSemantics.GetOrderedNotIgnoredSwimlaneAndTileParameters(swimlane, tile), currentPageVariables);
        }

        private static Dictionary<string, string> CreateNavigationTileParameters(LocalSwimlaneSemantics.BaseStartEndTile tile, Dictionary<string, string> currentPageVariables)
        {
            return CombineParameters(LocalSwimlaneSemantics.GetOrderedNotIgnoredSwimlaneAndTileParameters(tile), currentPageVariables);
        }

        /// <summary>
        /// Keys of source1 win; source2 only adds keys that are missing. For example, {genre: news}
        /// combined with {genre: sport, lcn: 5} gives {genre: news, lcn: 5}. The copy uses the
        /// default case-sensitive comparer, and source1 must not be null.
        /// </summary>
        private static Dictionary<string, string> CombineParameters(Dictionary<string, string> source1, Dictionary<string, string> source2 = null)
        {
            Dictionary<string, string> combined = new Dictionary<string, string>(source1);
            if (source2 != null)
            {
                foreach (string key in source2.Keys)
                {
                    if (!combined.ContainsKey(key))
                    {
                        combined.Add(key, source2[key]);
                    }
                }
            }
            return combined;
        }

        #endregion

        #endregion

        #region Dynamic tiles

        #region Tiles

        protected async Task<List<Tile>> GetDynamicTiles(TileGroup tileGroup, T_SwimlaneDef swimlane, UILanguage language, Screen screenType, CancellationToken? cancellationToken)
        {
            if (!tileGroup.CanLoadMoreTiles)
            {
                return null;
            }

            bool isProminentCarousels = BEPDesignConfiguration.CurrentValue.DesignedForProminentCarousels;
            bool isReplayChannelsReadyFlagEnabled = BEPDesignConfiguration.CurrentValue.ReplayOverBroadcastSupportReady;

            if (isProminentCarousels && LocalSwimlaneSemantics.GetItemQueryType(swimlane) == ItemQueryTypeEnum.ReplayOverBroadcastChannels && isReplayChannelsReadyFlagEnabled)
            {
                // Unlike the paged branch below, this path takes the top of the stack without an
                // empty check, so it needs a non-empty stack. Page variables are passed as null,
                // so memo placeholders and navigation use only the channel data and the swimlane's
                // parameters.
                return await GetReplayableChannelsTiles(tileGroup, swimlane, language, screenType, null, tileGroup.Stack.First().Context,cancellationToken);
            }
            else if (isProminentCarousels && BEPPageConfiguration.CurrentValue.ReplayTVMastheadButton && LocalSwimlaneSemantics.GetItemQueryType(swimlane) == ItemQueryTypeEnum.ReplayOverBroadcastServices)
            {
                return null;
            }
            else
            {
                // This is the number of pages already fetched. It is used as the index of the next
                // page, so it is read before the request is built.
                uint alreadyLoadedTilePagesFromBackend = tileGroup.NumberOfLoadedTilePagesFromBackend;

                // An empty stack means a fresh context, no arguments and empty page variables.
                // Otherwise the top entry supplies all three.
                ApplicationAreaSpecificRequestContext context = tileGroup.Stack.Count() == 0 ? this.CreateApplicationAreaSpecificRequestContext() : tileGroup.Stack.First().Context;
                IEnumerable<Argument> arguments = tileGroup.Stack.Count() == 0 ? null : tileGroup.Stack.First().Arguments;
                Dictionary<string, string> pageVariables = tileGroup.Stack.Count() == 0 ? new Dictionary<string, string>() : tileGroup.Stack.First().PageVariables;
                string requestedSegments = await GetRequestedSegments(tileGroup.SegmentsProvider, cancellationToken);

                GetNte2SwimlaneRequestParameters getNte2SwimlaneRequestParameters = CreateGetNte2SwimlaneRequestParameters(context, swimlane, alreadyLoadedTilePagesFromBackend, Fc_ClientType.PortalFactory_Desktop, screenType, language, arguments, pageVariables, requestedSegments);
                Task<GetNte2SwimlaneResult> task = null;
                // Resources are used only when the context has an id type, a non-blank ref and the
                // voter allows expansion. In every other case task stays null and the backend call
                // below is made.
                if (HasResourcesService)
                {
                    bool willActuallyUseResources = context.IdTypeOfReference != null && !string.IsNullOrWhiteSpace(context.Ref) && new ResourcesContextVoter(this.Resources.ApiInformation).CanExpand(
                        new ResourcesContextVoter.Request(
                            new ResourcesContextVoter.Request.ContextModel(context.IdTypeOfReference.ToString().ToLower(), context.Ref.ToCamelCase().ToLower()),
                            this.BrandContext.ToLower(),
                            Brand.ToLower().ToLower(),
                            this.Resources.ApiInformation.Application));
                    IWriteableCopy<HandlingInfo> handlingInfo = this.CreateOrReuseHandlingInfo();
                    if (willActuallyUseResources)
                    {
                        task = GetSwimlaneUsingResources(swimlane, alreadyLoadedTilePagesFromBackend, screenType, language, context, getNte2SwimlaneRequestParameters);
                    }
                    else
                    {
                        var access = this.GetAccessToken();
                        // Key for the statistics counter. A BrandContext "abc" and an id type
                        // printing as "Page" give "abc:page".
                        var brandkey = this.BrandContext + ":" + context.IdTypeOfReference.ToString().ToLower();
                        // These branches only log. Both fall through to the statistics hit and
                        // then to the backend call.
                        if (this.Resources.ApiInformation.IgnoreLocalSettingsFor.Any(a => access.Entitlements.Contains(a)))
                        {
                            this.LogError(Format("As the user has the entitlement {0} as specified by the configured setting {1} the local count of TVs mode has been ignored", string.Join(",", this.Resources.ApiInformation.IgnoreLocalSettingsFor), this.Resources.ApiInformation.ConfigurationPrefix + ":" + "IgnoreLocalSettingsFor"));
                        }
                        else if (!this.Resources.ApiInformation.CrumbsToUse.Value)
                        {
                            this.LogError($"Not expanding the brand {brandkey} as this is disabled by settings");
                        } 
                        this.Resources.Statistics(brandkey).Hit(context.IdTypeOfReference.ToString().ToLower()+":"+context.Ref);
                    }
                }
                if (task == null)
                {
                    task = GetSwimlane(getNte2SwimlaneRequestParameters, cancellationToken);
                }

                return await HandleGetNte2SwimlaneResponse(task, language, screenType);
            }
        }

        internal static async Task<string> GetRequestedSegments(IValueProvider<IEnumerable<Segment>> segmentsProvider, CancellationToken? cancellationToken)
        {
            IEnumerable<Segment> segments = await segmentsProvider.LastKnownSnapshot;
            // The snapshot is always awaited. The result is null only when a cancellable token has
            // already been cancelled. No token, or a token that cannot be cancelled, always yields
            // the segment ids.
            return !cancellationToken.HasValue || !cancellationToken.Value.CanBeCanceled || !cancellationToken.Value.IsCancellationRequested ? GetIdsFromSegments(segments) : null;
        }

        #endregion
           
        #region Service calls

        #region Parameters        

        protected static GetNte2SwimlaneRequestParameters CreateGetNte2SwimlaneRequestParameters(IApplicationAreaSpecificRequestContext context, T_SwimlaneDef swimlaneDef, uint alreadyLoadedTilePages, Fc_ClientType clientType, Screen screenType, UILanguage uiLanguage, IEnumerable<Argument> arguments, Dictionary<string, string> pageVariables, string requestedSegments)
        {
            // The client cache lifetime comes from MaxClientCacheMinutes, so 15 gives 15 minutes.
            // Query parameters are built before ReplaceQueryParameters rewrites the placeholders
            // in QueryName.
            GetNte2SwimlaneRequestParameters requestParameters = new GetNte2SwimlaneRequestParameters(context, TimeSpan.FromMinutes(swimlaneDef.MaxClientCacheMinutes))
            {
                SwLaneId = swimlaneDef.ExternalID,
                QueryType = swimlaneDef.ItemQueryType,
                QueryName = swimlaneDef.ItemQueryName,
                QueryParameters = CreateQueryParameters(swimlaneDef, uiLanguage, clientType, screenType, alreadyLoadedTilePages, arguments, requestedSegments, pageVariables),
                LanguageOfUI = uiLanguage,
            };
            ReplaceQueryParameters(requestParameters, arguments, pageVariables);
            return requestParameters;
        }

        /// <summary>
        /// Arguments are applied before page variables, so when both share a name the argument's
        /// value wins: its placeholder is already gone. Only QueryName changes; QueryParameters
        /// built earlier are left as they are.
        /// </summary>
        protected static void ReplaceQueryParameters(GetNte2SwimlaneRequestParameters requestParameters, IEnumerable<Argument> parameters, Dictionary<string, string> pageVariables)
        {
            string query = requestParameters.QueryName;

            if (parameters != null && parameters.Any())
            {
                foreach (var p in parameters)
                {
                    query = ReplaceQueryParameter(query, p.Parameter.Name, p.Value.BEPValue);
                }
            }
            if (pageVariables != null && pageVariables.Any())
            {
                foreach (var pageVariable in pageVariables.Keys)
                {
                    query = ReplaceQueryParameter(query, pageVariable, pageVariables[pageVariable]);
                }
            }

            requestParameters.QueryName = query;
        }

        /// <summary>
        /// Builds the pattern "%(name)" plus exactly one following character, so "%(genre)s" is
        /// consumed whole: "a=%(genre)s&amp;b" with genre "news" gives "a=news&amp;b". A
        /// placeholder at the very end of the query has no following character and is not matched.
        /// The name goes into the pattern as is, so regex metacharacters in it keep their pattern
        /// meaning.
        /// </summary>
        private static string ReplaceQueryParameter(string query, string parameterName, string parameterValue)
        {

            Regex regex = new Regex("%[(]" + parameterName + "[)].", RegexOptions.IgnoreCase);
            Match match = regex.Match(query);
            if (match.Success)
            {
                // The match is case-insensitive, but string.Replace is ordinal, so only copies
                // with exactly the first match's text are replaced. A null value removes the
                // matched text.
                query = query.Replace(match.Groups[0].Value, parameterValue);
            }

            return query;
        }


        protected static Dictionary<string, IEnumerable<string>> CreateQueryParameters(T_SwimlaneDef swimlane, UILanguage language, Fc_ClientType clientType, Screen screenType, uint alreadyLoadedTilePagesFromBackend, IEnumerable<Argument> arguments, string requestedSegments, Dictionary<string, string> pageVariables)
        {
            Dictionary<string, IEnumerable<string>> parameters = new Dictionary<string, IEnumerable<string>>();

            if (swimlane.ItemQueryParameters == null)
            {
                return parameters;
            }

            // Offset of the page being requested. With 2 pages already loaded and PageSize 20,
            // startResults is "40". With no PageSize it is always 0. The product is computed in
            // long, so it does not wrap at the uint range.
            long itemOffSet = (long)alreadyLoadedTilePagesFromBackend * (swimlane.PageSize ?? 0);

            // Parameters are emitted in SortOrder. Add throws ArgumentException if two parameters
            // share a name.
            foreach (T_QueryParameter p in swimlane.ItemQueryParameters.OrderBy(x => x.SortOrder).ToList())
            {
                if (LocalSwimlaneSemantics.IsClientParameter(p))
                {
                    switch (p.Name)
                    {
                        case "filterProxDeviceType":
                            {
                                parameters.Add(p.Name, new[] { LocalSwimlaneSemantics.ConvertToItemQueryClientType(clientType) });
                                break;
                            }
                        case "filterProxLanguageType":
                            {
                                parameters.Add(p.Name, new[] { requestedSegments });
                                break;
                            }
                        case "maxResults":
                            {
                                // GetPageSize must return a value here; .Value throws when it is
                                // empty.
                                parameters.Add(p.Name, new[] { LocalSwimlaneSemantics.GetPageSize(swimlane).Value.ToString() });
                                break;
                            }
                        case "startResults":
                            {
                                parameters.Add(p.Name, new[] { itemOffSet.ToString() });
                                break;
                            }
                        default:
                            {
                                // Names are compared with ordinal, case-sensitive Equals. A client
                                // parameter that matches no argument is left out of the request.
                                Argument requiredArgument = arguments != null ? arguments.FirstOrDefault(a => a.Parameter.Name.Equals(p.Name)) : null;
                                if (requiredArgument != null)
                                {
                                    parameters.Add(p.Name, new[] { requiredArgument.Value.BEPValue });
                                }
                                break;
                            }
                    }
                }
                else if (LocalSwimlaneSemantics.IsPageVariableParameter(p))
                {
                    parameters.Add(p.Name, new[] { LocalSwimlaneSemantics.ReplaceParameterWithPageVariables(p.ValueToken, pageVariables) });
                }
                else
                {
                    parameters.Add(p.Name, new[] { p.ValueToken });
                }
            }

            return parameters;
        }

        #endregion

        #region Response handling

        internal static async Task<List<Tile>> HandleGetNte2SwimlaneResponse(Task<GetNte2SwimlaneResult> task, UILanguage language, Screen screenType)
        {
            GetNte2SwimlaneResult result = await task;

            // TemporaryError and ServiceError raise BTAResponseUnexpectedException, and
            // RequestError raises RequestException. DataNotFound and any unlisted type end with
            // null.
            switch (result.BTAResponseType)
            {
                case BTAResponseType.SuccessfulResult:
                    {
                        return null;
                    }
                case BTAResponseType.DataNotFound:
                    {
                        break;
                    }
                case BTAResponseType.TemporaryError:
                    {
                        throw new BTAResponseUnexpectedException(result.BTAException);
                    }
                case BTAResponseType.RequestError:
                    {
                        throw new RequestException(BEPContentManagementErrorMessageInvariantStrings.BTAParameterError, result.BTAException);
                    }
                case BTAResponseType.ServiceError:
                    {
                        throw new BTAResponseUnexpectedException(result.BTAException);
                    }
            }
            return null;
        }

        /// <summary>
        /// Broadcast, channel and VOD content each map to a default action on their own identifier
        /// type. Any other content type throws NotImplementedException.
        /// </summary>
        protected static IAction CreateNavigateToMediaAssetAction(ITileContent content)
        {
            if (content is BroadcastTileContent)
            {
                return new ContextualAction<UiDefaultActionContext<BroadcastIdentifier>>(new UiDefaultActionContext<BroadcastIdentifier>((content as BroadcastTileContent).MediaAssetIdentifier));
            }
            if (content is ChannelTileContent)
            {
                return new ContextualAction<UiDefaultActionContext<ChannelIdentifier>>(new UiDefaultActionContext<ChannelIdentifier>((content as ChannelTileContent).MediaAssetIdentifier));
            }
            if (content is VodTileContent)
            {
                return new ContextualAction<UiDefaultActionContext<VodIdentifier>>(new UiDefaultActionContext<VodIdentifier>((content as VodTileContent).MediaAssetIdentifier));
            }
            throw new NotImplementedException("Content of type " + content.GetType().Name + " is not implemented.");
        }

        /// <summary>
        /// Only program and movie references produce content; every other item type throws. The
        /// referenced program must be present in ProgramList, and the airing is null when it has no
        /// airings.
        /// </summary>
        protected static ITileContent CreateDynamicTileContent(T_DisplayItemSL.Item item, BTAResponseGetNte2Swimlane response, UILanguage language, Screen screenType)
        {
            if (item.ItemType == typeof(T_Program_ref))
            {
                T_Program program = response.ProgramList.FirstOrDefault(p => p.ProgRefNumber == ((T_Program_ref)item.Value).Ref);
                ProgramDetailv2 detail = program.ProgMetaInfo;
                Airings airings = program.Airings;
                Airing airing = airings?.FirstOrDefault();
                return new BroadcastTileContent(IdentifierFactory.CreateBroadcastIdentifier(airing, detail));
            }
            else if (item.ItemType == typeof(T_Movie_ref))
            {
                return new VodTileContent(IdentifierFactory.CreateVodIdentifier(response.Movies.FirstOrDefault(m => GetMovieExternalId(m) == ((T_Movie_ref)item.Value).Ref), null));
            }
            else if (item.ItemType == typeof(T_PVR_ref))
            {
                throw new NotImplementedException();
            }
            else if (item.ItemType == typeof(T_Channel_ref))
            {
                throw new NotImplementedException();
            }
            else if (item.ItemType == typeof(T_App_ref))
            {
                throw new NotSupportedException();
            }
            else if (item.ItemType == typeof(T_ContentCategory_ref))
            {
                throw new NotSupportedException();
            }
            else if (item.ItemType == typeof(T_BTABanner))
            {
                throw new NotSupportedException();
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// The first non-null detail level wins, checked from 0 to 5 and then 100. A null movie, or
        /// one with no levels, gives null.
        /// </summary>
        protected static string GetMovieExternalId(T_Movie movie)
        {
            if (movie == null)
            {
                return null;
            }
            else if (movie.MovieDetailLevel0 != null)
            {
                return movie.MovieDetailLevel0.ExternalId;
            }
            else if (movie.MovieDetailLevel1 != null)
            {
                return movie.MovieDetailLevel1.ExternalId;
            }
            else if (movie.MovieDetailLevel2 != null)
            {
                return movie.MovieDetailLevel2.ExternalId;
            }
            else if (movie.MovieDetailLevel3 != null)
            {
                return movie.MovieDetailLevel3.ExternalId;
            }
            else if (movie.MovieDetailLevel4 != null)
            {
                return movie.MovieDetailLevel4.ExternalId;
            }
            else if (movie.MovieDetailLevel5 != null)
            {
                return movie.MovieDetailLevel5.ExternalId;
            }
            else if (movie.MovieDetailLevel100 != null)
            {
                return movie.MovieDetailLevel100.ExternalId;
            }
            else
            {
                return null;
            }
        }

        #endregion

        #endregion

        #endregion

        /// <summary>
        /// Throws ArgumentNullException for a null parameter. Otherwise the argument carries the
        /// parameter's own default value.
        /// </summary>
        public virtual Argument CreateArgumentFromParameterDefaultValue(Parameter parameter)
        {
            if (parameter == null)
            {
                throw new ArgumentNullException(nameof(parameter));
            }

            return new Argument(parameter, parameter.DefaultValue);
        }

        #region Replayable channels

        protected async Task<List<Tile>> GetReplayableChannelsTiles(TileGroup tileGroup, T_SwimlaneDef swimlane, UILanguage language, Screen screenType, Dictionary<string, string> pageVariables, IApplicationAreaSpecificRequestContext context, CancellationToken? cancellationToken)
        {
            // GetEntitledChannels throws RequestException on any failed response, so a failure
            // never shows up as an empty list.
            List<IEntitledChannel> entitledChannels = (await GetEntitledChannels(context.ApplicationArea, cancellationToken)).ToList();
            List<Tile> tiles = null;

            if (entitledChannels != null && entitledChannels.Count() > 0)
            {
                // A channel qualifies only if its replay state is ENABLED or PARTIAL and it has at
                // least one stream. The lowest channel numbers are kept up to the swimlane
                // maximum; with 30 qualifying channels and a maximum of 10, channels are kept by
                // ascending number.
                var replayableChannels = entitledChannels
                    .Where(p => p.ReplayServiceState == ReplayableServiceState.ENABLED || p.ReplayServiceState == ReplayableServiceState.PARTIAL)
                    .Where(s => s.Stream != null || s.StreamRestartable != null || s.Streamtimeshift != null).ToList()
                    .OrderBy(n => n.ChannelNumber)
                    .Take(LocalSwimlaneSemantics.GetMaximumResults(swimlane))
                    .ToList();

                BTAResponseGetChannels_v410 btaResponse = await GetAllChannels(context, cancellationToken);

                tiles = replayableChannels.Select(async r =>
                {
                    // Each entitled channel must match a backend channel by ExternalId.
                    // SingleOrDefault throws if more than one matches, and the next line
                    // dereferences the result.
                    T_Channel b = btaResponse.BTAResponse.Channels.Where(qc => qc.ExternalId == r.ExternalChannelId).SingleOrDefault();
                    string memo = b.ChannelDetailLevel3.Memo;
                    if (!String.IsNullOrEmpty(memo))
                    {
                        Tuple<string, string> result = await ReplaceWithPageTitleAndIconFromReplayableChannel(r.Title, r.LogoUrl, pageVariables, context, cancellationToken);
                        // Memo placeholders are the literal "%(name)" with no trailing character,
                        // unlike the regex form used for query names.
                        memo = memo.Replace($"%({PageVariablesStoreFacade.REPLAYABLE_CHANNEL_TITLE})", result.Item1)
                              .Replace($"%({PageVariablesStoreFacade.REPLAYABLE_CHANNEL_IMAGE_URL})", result.Item2);
                    }

                    return new Tile(new DynamicTileIdentifier(Tuple.Create(b, language, screenType)),
                    new ContextualAction<NavigationActionContext>(
                            new NavigationActionContext(new NavigationDestination(GetParameters().Item1, null, null, context.Ref, context.IdTypeOfReference, CreateNavigationTileParameters(swimlane, pageVariables), null))),
                    new TileContent(new ImageContentParameter(userAgent => BEPImagingSemantics.GetMediaAssetImageResources(Kapow_ImageCrop_Identifier.ChannelTile, userAgent, BEPImagingSemantics.CreateMediaAssetImageIdentifier(b.ChannelClassification, b.ChannelDetailLevel3, null))))
                    {
                        TopLeftBadge = new IconContentParameter(r.ReplayIcon),
                        TopRightBadge = new IconContentParameter(r.PublisherIcon),
                        MinimalRightBadge = new TextContentParameter() { Text = r.GenreTypeCode.ToString() },
                        Line1 = new TextContentParameter(r.Title),
                        Line2 = new TextContentParameter(r.LiveAndReplayEpgInfo),
                        Progress = !String.IsNullOrEmpty(r.LiveAndReplayEpgInfo) ? new ProgressContentParameter(r.LiveAndReplayProgressPercentage) : null,
                        Description = new TextContentParameter() { Text = memo }
                    });
                }).Select(t => t.Result)
                    .ToList();
            }

            // Stop loading more tiles
            tileGroup.CanLoadMoreTiles = false;
            // This is reached even with no qualifying channels. The group then stops loading, with
            // LoadedTiles null.
            tileGroup.LoadedTiles = tiles;
            tileGroup.NumberOfLoadedTilePagesFromBackend = 1;

            return tiles;
        }

        private async Task<IEnumerable<IEntitledChannel>> GetEntitledChannels(ApplicationArea applicationArea, CancellationToken? cancellationToken)
        {
            GetEntitledChannelsResponse response = await this.GetEntitledChannels(new GetEntitledChannelsRequest(applicationArea), cancellationToken);

            if (!response.Succeed)
            {
                var serviceError = response.Error != null ? response.Error.ErrorCode : null;

                // Every error code, including a missing error, ends in the same exception.
                switch (serviceError)
                {
                    default:
                        {
                            throw new RequestException("EntitledChannels serviceError error occured, consult logs for details");
                        }
                }
            }

            return response.Response;
        }

        protected async Task<BTAResponseGetChannels_v410> GetAllChannels(IApplicationAreaSpecificRequestContext context,CancellationToken? cancellation)
        {
            if (HasResourcesService)
            {
                bool willActuallyUseResources = context.IdTypeOfReference != null && !string.IsNullOrWhiteSpace(context.Ref) && new ResourcesContextVoter(this.Resources.ApiInformation).CanExpand(
                   new ResourcesContextVoter.Request(
                       new ResourcesContextVoter.Request.ContextModel(context.IdTypeOfReference.ToString().ToLower(), context.Ref.ToCamelCase().ToLower()),
                       this.BrandContext.ToLower(),
                       Brand.ToLower().ToLower(),
                       this.Resources.ApiInformation.Application));
                IWriteableCopy<HandlingInfo> handlingInfo = this.CreateOrReuseHandlingInfo();

                if (willActuallyUseResources)
                {
                    // Only the first resource under "allChannels" at index 0 is read.
                    BEPResourceConventions.Resource[] resources = this.AwaitSafely(this.Resources.Catalog.udcs(new BEPResourceConventions.Identifier(context.IdTypeOfReference.ToString().ToLower(), context.Ref.ToCamelCase().ToLower(), "allChannels", (uint)0)));
                    if (resources != null)
                    {
                        if (resources.Length > 0)
                        {
                            BTAResponseGetChannels_v410 results;
                            try
                            {
                                GetChannelsResponseConverter converter = this.Observe(new GetChannelsResponseConverter());
                                results = converter.WriteToObject(resources[0].ItemData, context);
                            }
                            catch (Exception)
                            {
                                // If the stored resource cannot be converted, the channels are
                                // fetched from the backend. The result is written back as JSON so
                                // the next read can convert it.
                                results = (await GetChannels(new GetChannelRequestParameters(context, TimeSpan.FromSeconds(1)), cancellation)).Response;
                                this.Resources.Catalog.Udc(new BEPResourceConventions.Identifier(context.IdTypeOfReference.ToString().ToLower(), context.Ref.ToCamelCase().ToLower(), "allChannels", (uint)0)).Value = results.ToJSON();
                            }
                            handlingInfo.Set(TileSetHandling.From(true));
                            return results;
                        }
                        else
                        {
                            // DefaultIfEmpty gives Aggregate one element, so an empty array logs
                            // "null" instead of throwing.
                            this.LogError(Format("Could not find requested resource in requested context: {0}:{1}; availbale resources: {2}", context.IdTypeOfReference, context.Ref, resources.DefaultIfEmpty().Select(r => r == null ? "null" : r.ServiceResourceClassId + ":" + r.ServiceResourceId).Aggregate((c, n) => c + "," + n)));
                        }
                    }
                    else
                    {
                        this.LogError(Format("System unable to retrieve requested resource in requested context: {0}:{1}", context.IdTypeOfReference, context.Ref));
                    }
                }
                else
                {
                    var access = this.GetAccessToken();
                    string brandkey = BrandContext + ":" + context.IdTypeOfReference.ToString().ToLower();
                    if (Resources.ApiInformation.IgnoreLocalSettingsFor.Any(a => access.Entitlements.Contains(a)))
                    {
                        this.LogError(Format("As the user has the entitlement {0} as specified by the configured setting {1} the local count of TVs mode has been ignored", string.Join(",", Resources.ApiInformation.IgnoreLocalSettingsFor), Resources.ApiInformation.ConfigurationPrefix + ":" + "IgnoreLocalSettingsFor"));
                    }
                    else if (!Resources.ApiInformation.CrumbsToUse.Value)
                    {
                        this.LogError($"Not expanding the brand {brandkey} as this is disabled by settings");
                    }
                    Resources.Statistics(brandkey).Hit(context.IdTypeOfReference.ToString().ToLower() + ":" + context.Ref);
                }
            }

            // This is reached when resources are disabled, not allowed, missing or empty.
            return (await GetChannels(new TVReplay.API.GetChannelRequestParameters(context, TimeSpan.FromSeconds(1)), cancellation)).Response;
        }

        #region Attributes replacements

        protected async Task<Tuple<string, string>> ReplaceWithPageTitleAndIconFromReplayableChannel(string title, string icon, Dictionary<string, string> pageVariables, IApplicationAreaSpecificRequestContext context, CancellationToken? cancellationToken)
        {
            // A lookup happens only when the title or the icon is empty. It then calls the
            // entitlement service again and resolves the channel from the replayable-channel LCN
            // page variable; "7" selects channel number 7. A missing variable, an unparsable
            // number or no matching channel returns the inputs unchanged.
            if (String.IsNullOrEmpty(icon) || String.IsNullOrEmpty(title))
            {
                GetEntitledChannelsResponse channelsResponse = await this.GetEntitledChannels(new GetEntitledChannelsRequest(context.ApplicationArea), cancellationToken);

                if (channelsResponse.Succeed && channelsResponse.Response != null)
                {
                    if (pageVariables != null && pageVariables.ContainsKey(Bellelin.TV.BEPContentManagement.PageVariablesStoreFacade.REPLAYABLE_CHANNEL_LCN))
                    {
                        string lcn = pageVariables[Bellelin.TV.BEPContentManagement.PageVariablesStoreFacade.REPLAYABLE_CHANNEL_LCN];

                        uint lcnNumber;
                        if (lcn != null)
                        {
                            if (uint.TryParse(lcn, out lcnNumber))
                            {
                                IEntitledChannel channel = channelsResponse.Response.Where(c => c.ChannelNumber == lcnNumber).FirstOrDefault();
                                if (channel != null)
                                {
                                    return new Tuple<string, string>(channel.Title, channel.LogoUrl);
                                }
                            }
                        }
                    }
                }
            }

            return new Tuple<string, string>(title, icon);
        }

        protected static Tuple<Tile, Tile> GetStartAndEndTile(BTAResponseGetNte2Hub response, T_SwimlaneDef swimlane, UILanguage language, Screen screenType, Server backgroundImageServer, Dictionary<string, string> pageVariables)
        {
            // The start tile is created before the end tile.
            return new Tuple<Tile, Tile>(CreateStartTile(response, swimlane, language, screenType, backgroundImageServer, pageVariables), CreateEndTile(response, swimlane, language, screenType, backgroundImageServer, pageVariables));
        }

        #endregion

        #endregion
    }

    #endregion
}
