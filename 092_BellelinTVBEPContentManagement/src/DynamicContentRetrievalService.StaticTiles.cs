/*
 * Builds the tiles and backend request data for swimlanes. Static tiles come from a swimlane
 * definition's static tile list, sorted by ListSort. They are turned either into selection tiles
 * (client-selector swimlanes) or into tiles with a navigate-to-explore action, and all of them are
 * stored on the tile group as one finished page. For dynamic swimlanes, the request is built by
 * filling the query parameter dictionary (client values, page variables, fixed tokens and the
 * paging offset) and then substituting argument and page-variable values into the query name's
 * placeholders. Backend items in the response are mapped to tile content and then to a default
 * action for that content type.
 */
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

        /// <summary>
        /// Runs at most once per tile group. The first call sets CanLoadMoreTiles to false, so
        /// every later call returns null instead of tiles. Callers must treat null as "nothing more
        /// to load", not as an empty swimlane.
        /// </summary>
        protected static List<Tile> GetStaticTiles(TileGroup tileGroupDefinition, BTAResponseGetNte2Hub response, T_SwimlaneDef swimlane, UILanguage language, Screen screenType, Server posterServer, Dictionary<string, string> pageVariables)
        {
            if (!tileGroupDefinition.CanLoadMoreTiles)
            {
                return null;
            }

            List<Tile> tiles;

            // For a client selector, ItemQueryName is passed as both name arguments of
            // CreateParameter. Every static tile becomes one selectable value of that single
            // parameter.
            if (swimlane.ItemQueryType == ItemQueryTypeEnum.ClientSelector)
            {
                string parameterName = swimlane.ItemQueryName;

                Parameter parameter = CreateParameter(parameterName, parameterName, response, language);
                // OrderBy is a stable sort, so tiles with equal ListSort keep their order from
                // StaticTileList.
                tiles = swimlane.StaticTileList.OrderBy(t => t.ListSort).Select(t => CreateSelectionTile(response, swimlane, t, parameter, language, screenType, posterServer)).ToList();
            }
            else
            {
                // The group id is computed once here and shared by every navigation tile built
                // below.
                Fc_ApGroupId groupId = GetGroupId(tileGroupDefinition);

                tiles = swimlane.StaticTileList.OrderBy(t => t.ListSort).Select(t => CreateTileWithNavigateToExploreAction(t, response, swimlane, language, screenType, posterServer, groupId, pageVariables)).ToList();
            }

            // Stop loading more tiles
            tileGroupDefinition.CanLoadMoreTiles = false;
            // The whole static list counts as one loaded backend page, even when it is empty.
            tileGroupDefinition.LoadedTiles = tiles;
            tileGroupDefinition.NumberOfLoadedTilePagesFromBackend = 1;

            return tiles;
        }

        /// <summary>
        /// The selection argument pairs the tile's localized display name with its ExternalId as an
        /// enumeration value of the parameter's type. The same localized name is also the tile
        /// label. Image resources are requested only when a background poster file name is set;
        /// otherwise the background is null.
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
        /// The navigation parameters come only from the swimlane's non-ignored query parameters.
        /// Current page variables fill in only the names those parameters do not already define.
        /// </summary>
        private static Dictionary<string, string> CreateNavigationTileParameters(T_SwimlaneDef swimlane, Dictionary<string, string> currentPageVariables)
        {
            return CombineParameters(LocalSwimlaneSemantics.ConvertToDictionary(LocalSwimlaneSemantics.GetOrderedNotIgnoredQueryParameters(swimlane.ItemQueryParameters)), currentPageVariables);
        }


        /// <summary>
        /// Same merge as above, but the base set holds both swimlane and tile parameters.
        /// </summary>
        private static Dictionary<string, string> CreateNavigationTileParameters(T_SwimlaneDef swimlane, T_StaticTile tile, Dictionary<string, string> currentPageVariables)
        {
            return CombineParameters(LocalSwimlaneSemantics.GetOrderedNotIgnoredSwimlaneAndTileParameters(swimlane, tile), currentPageVariables);
        }

        /// <summary>
        /// Overload for start and end tiles, whose parameters come from the tile object alone.
        /// </summary>
        private static Dictionary<string, string> CreateNavigationTileParameters(LocalSwimlaneSemantics.BaseStartEndTile tile, Dictionary<string, string> currentPageVariables)
        {
            return CombineParameters(LocalSwimlaneSemantics.GetOrderedNotIgnoredSwimlaneAndTileParameters(tile), currentPageVariables);
        }

        /// <summary>
        /// Values from source1 always win, and source2 only contributes keys that are missing. For
        /// example, source1 {a:1} and source2 {a:2, b:3} give {a:1, b:3}. The result is a new
        /// dictionary, so neither input is modified.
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

        /// <summary>
        /// Cancellation is checked only after the provider's value has been awaited; the token is
        /// not passed to the provider. The result is null only when a token is given, can be
        /// cancelled and has been cancelled. In every other case the segment values are returned
        /// joined with commas.
        /// </summary>
        internal static async Task<string> GetRequestedSegments(IValueProvider<IEnumerable<Segment>> segmentsProvider, CancellationToken? cancellationToken)
        {
            IEnumerable<Segment> segments = await segmentsProvider.GetValue();
            return !cancellationToken.HasValue || !cancellationToken.Value.CanBeCanceled || !cancellationToken.Value.IsCancellationRequested ? GetIdsFromSegments(segments) : null;
        }

        /// <summary>
        /// The values of the given segments, comma separated ("nl,fr"); null for a null segment list.
        /// </summary>
        private static string GetIdsFromSegments(IEnumerable<Segment> segments) =>
            segments == null ? null : string.Join(",", segments.Select(s => s.Value));

        #endregion
           
        #region Service calls

        #region Parameters        

        /// <summary>
        /// The client cache lifetime comes from MaxClientCacheMinutes. The query parameter
        /// dictionary is built first; after that, ReplaceQueryParameters rewrites placeholders in
        /// QueryName.
        /// </summary>
        protected static GetNte2SwimlaneRequestParameters CreateGetNte2SwimlaneRequestParameters(IApplicationAreaSpecificRequestContext context, T_SwimlaneDef swimlaneDef, uint alreadyLoadedTilePages, Fc_ClientType clientType, Screen screenType, UILanguage uiLanguage, IEnumerable<Argument> arguments, Dictionary<string, string> pageVariables, string requestedSegments)
        {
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
        /// Arguments are substituted before page variables. Once a placeholder has been replaced it
        /// is gone, so when an argument and a page variable share a name, the argument's value ends
        /// up in the query.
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
        /// The pattern matches "%(", then the name (case-insensitive), then ")", then any single
        /// character. For example, "id=%(genre)s" with genre "drama" becomes "id=drama". Only the
        /// first match's exact text is replaced, though every identical occurrence of that text is
        /// replaced. An occurrence that differs in case or in its trailing character, such as
        /// "%(Genre)d", stays unchanged.
        /// </summary>
        private static string ReplaceQueryParameter(string query, string parameterName, string parameterValue)
        {

            // The parameter name is placed into the pattern exactly as given.
            Regex regex = new Regex("%[(]" + parameterName + "[)].", RegexOptions.IgnoreCase);
            Match match = regex.Match(query);
            if (match.Success)
            {
                // string.Replace removes the placeholder when parameterValue is null.
                query = query.Replace(match.Groups[0].Value, parameterValue);
            }

            return query;
        }


        /// <summary>
        /// Returns an empty dictionary when the swimlane has no query parameters. Parameters are
        /// added in ListSort order. Dictionary.Add throws if two query parameters have the same
        /// name.
        /// </summary>
        protected static Dictionary<string, IEnumerable<string>> CreateQueryParameters(T_SwimlaneDef swimlane, UILanguage language, Fc_ClientType clientType, Screen screenType, uint alreadyLoadedTilePagesFromBackend, IEnumerable<Argument> arguments, string requestedSegments, Dictionary<string, string> pageVariables)
        {
            Dictionary<string, IEnumerable<string>> parameters = new Dictionary<string, IEnumerable<string>>();

            if (swimlane.ItemQueryParameters == null)
            {
                return parameters;
            }

            // The offset is the number of loaded pages times the page size, with a missing
            // PageSize counted as 0. For example, 2 loaded pages of 20 give startResults "40". The
            // cast to long makes the multiplication use 64-bit arithmetic.
            long itemOffSet = (long)alreadyLoadedTilePagesFromBackend * (swimlane.PageSize ?? 0);

            foreach (T_QueryParameter p in swimlane.ItemQueryParameters.OrderBy(x => x.ListSort).ToList())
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
                                // The joined segment string may be null, in which case the array
                                // holds a single null entry.
                                parameters.Add(p.Name, new[] { requestedSegments });
                                break;
                            }
                        case "maxResults":
                            {
                                // This assumes GetPageSize returns a value; calling .Value on an
                                // empty nullable throws InvalidOperationException.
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
                                // The argument name is compared case-sensitively, and the first
                                // match is used. If no argument matches, the parameter is left out
                                // of the request.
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
                    // The value token is resolved against the page variables rather than sent
                    // unchanged.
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

        /// <summary>
        /// Only broadcast, channel and VOD content get a default action, each wrapping that
        /// content's media asset identifier. Any other content type throws NotImplementedException.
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
        /// Only program and movie references produce content; every other item type throws. A
        /// program reference is resolved through ProgRefNumber in the response's ProgramList.
        /// </summary>
        protected static ITileContent CreateDynamicTileContent(T_DisplayItemSL.Item item, BTAResponseGetNte2Swimlane response, UILanguage language, Screen screenType)
        {
            if (item.ItemType == typeof(T_Program_ref))
            {
                T_Program program = response.ProgramList.FirstOrDefault(p => p.ProgRefNumber == ((T_Program_ref)item.Value).Ref);
                ProgramDetailv2 detail = program.ProgMetaInfo;
                Airings airings = program.Airings;
                // The first airing is used, or null when the program has none.
                Airing airing = airings?.FirstOrDefault();
                return new BroadcastTileContent(IdentifierFactory.CreateBroadcastIdentifier(airing, detail));
            }
            else if (item.ItemType == typeof(T_Movie_ref))
            {
                // The movie is found by comparing its external id, taken from the first filled
                // detail level, with the reference. If no movie matches, null is passed to the
                // factory.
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
        /// The detail levels are checked in order 0 to 5 and then 100, and the first non-null level
        /// supplies the id. The result is null when the movie is null or all of its levels are
        /// null.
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
        /// Builds an argument whose value is the parameter's own default value. A null parameter
        /// throws ArgumentNullException.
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

        #region Attributes replacements

        /// <summary>
        /// Item1 is the start tile and Item2 is the end tile. Both are built from the same inputs,
        /// with the start tile created first.
        /// </summary>
        protected static Tuple<Tile, Tile> GetStartAndEndTile(BTAResponseGetNte2Hub response, T_SwimlaneDef swimlane, UILanguage language, Screen screenType, Server backgroundImageServer, Dictionary<string, string> pageVariables)
        {
            return new Tuple<Tile, Tile>(CreateStartTile(response, swimlane, language, screenType, backgroundImageServer, pageVariables), CreateEndTile(response, swimlane, language, screenType, backgroundImageServer, pageVariables));
        }

        #endregion

        #endregion
    }

    #endregion
}
