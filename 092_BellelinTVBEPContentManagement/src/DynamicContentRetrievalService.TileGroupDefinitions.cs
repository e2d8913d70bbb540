/*
 * Builds the tiles that sit at the start or end of a swimlane and a single search tile, and turns
 * an access point's swimlane references into tile group descriptions. CreateStartTile and
 * CreateEndTile read the tile name configured on the swimlane and pick one of two builder
 * families: a plain navigation action such as EPG or Netflix, or a navigation to the Explore page.
 * In each family the overloads wrap the response, the swimlane and the tile into an identifier and
 * pass it to one general builder. Group descriptions flow from ConvertTileGroupDescriptions
 * through ConvertTileGroupDescription to GetParametersForParameterizedTileGroupDefinition and
 * CreateParameter. Almost every member is static, and the only shared state is read-only arrays.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

using Bellelin.BTA.Model;
using Bellelin.BTA.SDK;
using Bellelin.BTA.SDK.Semantics;
using Bellelin.BTA.SDK.Services.Nte2Hub;
using Bellelin.Core.Identification;
using Bellelin.TV.BEPContentManagement.Model;
using Bellelin.TV.Media.BEP;
using Bellelin.TV.Media;
using Bellelin.TV.Model.BEP;
using Bellelin.TV.Model;
using Bellelin.TVReplay.API.InformationModel;
using Semantics = Bellelin.TV.Media.Semantics;
using static Bellelin.TV.BEPContentManagement.Model.PageDefinition;
using System.Resources;

namespace Bellelin.TV.BEPContentManagement
{
    internal partial class DynamicContentRetrievalService
    {
        private static readonly IReadOnlyList<Model.Tab.ActionEnumeration> RemoveAfterLosingFocusToSiblingTabAction = new List<Model.Tab.ActionEnumeration>
        {
            Model.Tab.ActionEnumeration.RemoveAfterLosingFocusToSibling
        };
        
        #region Start/End tiles

        /// <summary>
        /// A tile is returned only for the GoToEpg, GoToNetflix and GoToContentWall names. For
        /// every other name, and when the swimlane defines no start tile (btaStartTile is null, so
        /// the null-conditional leaves startTileName null), the result is null.
        /// </summary>
        private static Tile CreateStartTile(BTAResponseGetNte2Hub response, T_SwimlaneDef swimlane, UILanguage language,
            Screen screenType, Server backgroundImageServer, Dictionary<string, string> pageVariables)
        {
            Tile startTile = null;

            LocalSwimlaneSemantics.StartTile btaStartTile = LocalSwimlaneSemantics.GetStartTile(swimlane);
            T_SwimlaneDef.StartTileNameEnum startTileName = btaStartTile?.Name;

            if (startTileName != null)
            {
                // Names are compared with Equals one after another, so the first matching branch
                // wins and at most one builder runs.
                if (startTileName.Equals(T_SwimlaneDef.StartTileNameEnum.PictureInGuide))
                    { if (Debugger.IsAttached) Debugger.Break(); }
                else if (startTileName.Equals(T_SwimlaneDef.StartTileNameEnum.GoToRecordings))
                    { if (Debugger.IsAttached) Debugger.Break(); }
                else if (startTileName.Equals(T_SwimlaneDef.StartTileNameEnum.GoToEpg))
                    startTile = CreateTileWithNavigationAction(response, swimlane, btaStartTile, language, screenType,
                        backgroundImageServer, NavigationActionContext.NavigationTarget.Epg);
                else if (startTileName.Equals(T_SwimlaneDef.StartTileNameEnum.GoToVodCategory))
                    { if (Debugger.IsAttached) Debugger.Break(); }
                else if (startTileName.Equals(T_SwimlaneDef.StartTileNameEnum.GoToRentals))
                    { if (Debugger.IsAttached) Debugger.Break(); }
                else if (startTileName.Equals(T_SwimlaneDef.StartTileNameEnum.GoToNetflix))
                    startTile = CreateTileWithNavigationAction(response, swimlane, btaStartTile, language, screenType,
                        backgroundImageServer, NavigationActionContext.NavigationTarget.Netflix);
                else if (startTileName.Equals(T_SwimlaneDef.StartTileNameEnum.GoToContentWall))
                    startTile = CreateTileWithNavigateToExploreAction(btaStartTile, response, swimlane, language,
                        screenType, backgroundImageServer, Convert(PageDefinitionEnumeration.Explore, screenType),
                        pageVariables);
            }

            return startTile;
        }

        /// <summary>
        /// Wraps the start tile together with its response and swimlane in a StartTileIdentifier,
        /// so two start tiles from different responses or swimlanes get distinct identifiers.
        /// </summary>
        private static Tile CreateTileWithNavigationAction(BTAResponseGetNte2Hub response, T_SwimlaneDef swimlane,
            LocalSwimlaneSemantics.StartTile startTile, UILanguage language, Screen screenType, Server server,
            NavigationActionContext.NavigationTarget target) =>
            CreateTileWithNavigationAction(
                new StartTileIdentifier(Tuple.Create(response, swimlane, startTile), language, screenType),
                startTile, language, server, target);


        /// <summary>
        /// Mirrors the start-tile overload but builds an EndTileIdentifier, which keeps start and
        /// end tiles of the same swimlane apart.
        /// </summary>
        private static Tile CreateTileWithNavigationAction(BTAResponseGetNte2Hub response, T_SwimlaneDef swimlane,
            LocalSwimlaneSemantics.EndTile endTile, UILanguage language, Screen screenType, Server server,
            NavigationActionContext.NavigationTarget target) =>
            CreateTileWithNavigationAction(
                new EndTileIdentifier(Tuple.Create(response, swimlane, endTile), language, screenType), endTile,
                language, server, target);

        /// <summary>
        /// Shared by the start and end overloads. The tile gets a parameterless navigation action
        /// for the target, a label localized from the tile's display names, and background image
        /// resources only when the tile has an image; otherwise the image is null.
        /// </summary>
        protected static Tile CreateTileWithNavigationAction(BEPTileIdentifier identifier,
            LocalSwimlaneSemantics.BaseStartEndTile btaTile, UILanguage language, Server server,
            NavigationActionContext.NavigationTarget target)
        {
            var image = btaTile.Image;

            return new Tile(identifier,
                new ContextualAction<NavigationActionContext>(new NavigationActionContext(target)),
                new LabelAndBackgroundTileContent(
                    LocalSwimlaneSemantics.GetLocalizedDisplayName(btaTile.DisplayNames, language),
                    image != null ? Semantics.BEPImagingSemantics.GetImageResources(server, btaTile.Image) : null));
        }

        /// <summary>
        /// Static-tile variant: its background comes from BackgroundPosterFileName, and its
        /// navigation parameters come from the three-argument CreateNavigationTileParameters, which
        /// also receives the swimlane.
        /// </summary>
        protected static Tile CreateTileWithNavigateToExploreAction(T_StaticTile btaTile,
            BTAResponseGetNte2Hub response, T_SwimlaneDef swimlane, UILanguage language, Screen screenType,
            Server posterServer, Fc_ApGroupId groupId, Dictionary<string, string> pageVariables) =>
            CreateTileWithNavigateToExploreAction(
                new StaticTileIdentifier(Tuple.Create(response, swimlane, btaTile), language, screenType),
                language, screenType, groupId, CreateNavigationTileParameters(swimlane, btaTile, pageVariables),
                btaTile.DisplayNames, btaTile.BackgroundPosterFileName, posterServer);


        /// <summary>
        /// The cast routes the call to the BaseStartEndTile overload, and the freshly built
        /// StartTileIdentifier is passed along as the tile's identity.
        /// </summary>
        protected static Tile CreateTileWithNavigateToExploreAction(LocalSwimlaneSemantics.StartTile btaTile,
            BTAResponseGetNte2Hub response, T_SwimlaneDef swimlane, UILanguage language, Screen screenType,
            Server posterServer, Fc_ApGroupId groupId, Dictionary<string, string> pageVariables) =>
            CreateTileWithNavigateToExploreAction((LocalSwimlaneSemantics.BaseStartEndTile)btaTile,
                new StartTileIdentifier(Tuple.Create(response, swimlane, btaTile), language, screenType), language,
                screenType, posterServer, groupId, pageVariables);


        /// <summary>
        /// Same as the start-tile overload, but with an EndTileIdentifier, so both identify their
        /// tile by position as well as by content.
        /// </summary>
        protected static Tile CreateTileWithNavigateToExploreAction(LocalSwimlaneSemantics.EndTile btaTile,
            BTAResponseGetNte2Hub response, T_SwimlaneDef swimlane, UILanguage language, Screen screenType,
            Server posterServer, Fc_ApGroupId groupId, Dictionary<string, string> pageVariables) =>
            CreateTileWithNavigateToExploreAction((LocalSwimlaneSemantics.BaseStartEndTile)btaTile, 
                new EndTileIdentifier(Tuple.Create(response, swimlane, btaTile), language, screenType), language, screenType, posterServer, groupId, pageVariables);


        /// <summary>
        /// Start and end tiles take their navigation parameters from the two-argument
        /// CreateNavigationTileParameters and their background from the tile's Image, then converge
        /// on the general builder below.
        /// </summary>
        protected static Tile CreateTileWithNavigateToExploreAction(LocalSwimlaneSemantics.BaseStartEndTile btaTile,
            BEPTileIdentifier tileIdentifier, UILanguage language, Screen screenType, Server posterServer,
            Fc_ApGroupId groupId, Dictionary<string, string> pageVariables) =>
            CreateTileWithNavigateToExploreAction(tileIdentifier, language, screenType, groupId,
                CreateNavigationTileParameters(btaTile, pageVariables), btaTile.DisplayNames, btaTile.Image,
                posterServer);        
        
        /// <summary>
        /// Final builder for every Explore navigation. The action carries NavigationTarget.Explore
        /// and a NamedPageDefinitionIdentifier made from language, screen type, group id and
        /// parameters, and a null backgroundImage yields content without image resources.
        /// </summary>
        protected static Tile CreateTileWithNavigateToExploreAction(BEPTileIdentifier tileIdentifier,
            UILanguage language, Screen screenType, Fc_ApGroupId groupId, Dictionary<string, string> pageVariables,
            T_DisplayNames displayNames, string backgroundImage, Server posterServer) =>
            new Tile(tileIdentifier,
                new ContextualAction<NavigationActionContext<IPageDefinitionIdentifier>>(
                    new NavigationActionContext<IPageDefinitionIdentifier>(NavigationActionContext.NavigationTarget
                        .Explore, new NamedPageDefinitionIdentifier(language, screenType, groupId, pageVariables))),
                new LabelAndBackgroundTileContent(LocalSwimlaneSemantics.GetLocalizedDisplayName(displayNames, language),
                    backgroundImage != null
                        ? Semantics.BEPImagingSemantics.GetImageResources(posterServer, backgroundImage)
                        : null));

        /// <summary>
        /// Same dispatch as CreateStartTile, with one more name, GoToPage. A null result means no
        /// end tile was built.
        /// </summary>
        private static Tile CreateEndTile(BTAResponseGetNte2Hub response, T_SwimlaneDef swimlane, UILanguage language,
            Screen screenType, Server backgroundImageServer, Dictionary<string, string> pageVariables)
        {
            Tile endTile = null;

            LocalSwimlaneSemantics.EndTile btaEndTile = LocalSwimlaneSemantics.GetEndTile(swimlane);
            T_SwimlaneDef.EndTileNameEnum endTileName = btaEndTile?.Name;

            if (endTileName != null)
            {
                // The checks run in the order written, and the first match decides which builder,
                // if any, is called.
                if (endTileName.Equals(T_SwimlaneDef.EndTileNameEnum.PictureInGuide))
                    { if (Debugger.IsAttached) Debugger.Break(); }
                else if (endTileName.Equals(T_SwimlaneDef.EndTileNameEnum.GoToRecordings))
                    { if (Debugger.IsAttached) Debugger.Break(); }
                else if (endTileName.Equals(T_SwimlaneDef.EndTileNameEnum.GoToEpg))
                    endTile = CreateTileWithNavigationAction(response, swimlane, btaEndTile, language, screenType,
                        backgroundImageServer, NavigationActionContext.NavigationTarget.Epg);
                else if (endTileName.Equals(T_SwimlaneDef.EndTileNameEnum.GoToVodCategory))
                    { if (Debugger.IsAttached) Debugger.Break(); }
                else if (endTileName.Equals(T_SwimlaneDef.EndTileNameEnum.GoToRentals))
                    { if (Debugger.IsAttached) Debugger.Break(); }
                else if (endTileName.Equals(T_SwimlaneDef.EndTileNameEnum.GoToNetflix))
                    endTile = CreateTileWithNavigationAction(response, swimlane, btaEndTile, language, screenType,
                        backgroundImageServer, NavigationActionContext.NavigationTarget.Netflix);
                else if (endTileName.Equals(T_SwimlaneDef.EndTileNameEnum.GoToContentWall))
                    endTile = CreateTileWithNavigateToExploreAction(btaEndTile, response, swimlane, language,
                        screenType, backgroundImageServer, Convert(PageDefinitionEnumeration.Explore, screenType),
                        pageVariables);
                else if (endTileName.Equals(T_SwimlaneDef.EndTileNameEnum.GoToPage))
                    endTile = CreateTileWithNavigateToExploreAction(btaEndTile, response, swimlane, language,
                        screenType, backgroundImageServer, Convert(PageDefinitionEnumeration.Explore, screenType),
                        null);
            }

            return endTile;
        }
       

        /// <summary>
        /// Changes the passed tileGroup as a side effect: it gets exactly one loaded tile and is
        /// marked as fully loaded, so nothing requests further pages. The returned list is the same
        /// instance assigned to LoadedTiles, so adding to one also changes the other.
        /// </summary>
        protected static List<Tile> GetSearchTile(TileGroup tileGroup, BTAResponseGetNte2Hub response,
            T_SwimlaneDef swimlane, UILanguage language, Screen screen)
        {
            // The identifier is built from response and swimlane only, with no tile part, so it
            // identifies the search tile by its swimlane.
            var searchTile = new Tile(new SwimlaneTileIdentifier(Tuple.Create(response, swimlane), language, screen),
                new ContextualAction<NavigationActionContext>(
                    new NavigationActionContext(NavigationActionContext.NavigationTarget.Search)),
                new NamedTileContent(NamedTileContent.NamedTileContentType.Search));

            tileGroup.CanLoadMoreTiles = false;

            var tiles = new List<Tile> {searchTile};

            tileGroup.LoadedTiles = tiles;
            // One page counts as loaded from the backend, which matches CanLoadMoreTiles being
            // false.
            tileGroup.NumberOfLoadedTilePagesFromBackend = 1;

            return tiles;
        }

        #endregion
        
        /// <summary>
        /// Virtual, so a derived service can supply its own TileGroupDefinition for a
        /// parameterizable description bound to concrete arguments.
        /// </summary>
        public virtual TileGroupDefinition ObtainTileGroupDefinition(ParameterizableTileGroupDefinition description, IEnumerable<Argument> arguments) =>
            new TileGroupDefinition(description, arguments);

        #region General semantics

        /// <summary>
        /// Each swimlane reference is resolved by a linear search for the first swimlane whose
        /// ExternalID equals its Ref, and references with no match are dropped silently. The
        /// results are sorted by ListSort. OrderBy is stable, so equal ListSort values keep their
        /// reference order, and a Ref listed twice yields two descriptions. Example: refs
        /// A(ListSort 2), B(1), C(missing) give descriptions for B, then A.
        /// </summary>
        protected static List<ITileGroupDescription>
            ConvertTileGroupDescriptions(BTAResponseGetNte2Hub response, T_Accesspoint accessPoint,
                UILanguage language, Screen screenType, Fc_ApGroupId groupId,
                Dictionary<string, string> pageVariables)
        {
            T_SwimlaneRefs refs = accessPoint.ApSwimLanes;
            T_SwimlaneList swimlanes = response.Swimlanes;

            return refs.Select(s => new
                {s, sdef = swimlanes.FirstOrDefault(ss => ss.ExternalID == s.Ref)}).Where(a => a.sdef != null)
                .OrderBy(a => a.s.ListSort)
                .Select(a => ConvertTileGroupDescription(response, a.sdef, language, screenType, groupId, pageVariables))
                .ToList();
        }

        /// <summary>
        /// Returns a ParameterizableTileGroupDefinition only when at least one parameter survives
        /// filtering. A null or empty parameter list both give a plain TileGroupDefinition with the
        /// same identifier.
        /// </summary>
        protected static ITileGroupDescription ConvertTileGroupDescription(BTAResponseGetNte2Hub response,
            T_SwimlaneDef swimlane, UILanguage language, Screen screenType, Fc_ApGroupId groupId,
            Dictionary<string, string> pageVariables)
        {
            ITileGroupDescription definition = null;
            var identifier =
                new TileGroupIdentifier(Tuple.Create(response, swimlane), language, screenType, groupId);
            IEnumerable<Parameter> parameters =
                 GetParametersForParameterizedTileGroupDefinition(response, swimlane, language, pageVariables);

            if (parameters != null && parameters.Any())
                definition =
                    new ParameterizableTileGroupDefinition(identifier, parameters);
            else
                definition =
                    new TileGroupDefinition(identifier);

            return definition;
        }

        /// <summary>
        /// Names listed here never become user-facing parameters. They are compared exactly and
        /// case-sensitively against item-query names and client-token values.
        /// </summary>
        private static readonly string[] _IgnoredParameterNamesInParameterizedTileGroups =
        {
            "listOffset", "pageSize", "catLang", "clientType", "tileChannelExtId"
        };

        /// <summary>
        /// Returns null when the swimlane has neither item-query parameters nor client tokens, and
        /// an empty list when all of them are filtered out. pageVariables must be non-null whenever
        /// either source has entries, because its Keys are read. Parameters already supplied as
        /// page variables are skipped. Nothing removes a name that appears in both sources, so it
        /// can be added twice.
        /// </summary>
        protected static IEnumerable<Parameter> GetParametersForParameterizedTileGroupDefinition(
            BTAResponseGetNte2Hub response, T_SwimlaneDef swimlane, UILanguage language,
            Dictionary<string, string> pageVariables)
        {
            List<Parameter> parameters = null;
            
            var itemQuerqParameterNames = LocalSwimlaneSemantics.GetParametersFromItemQuery(swimlane);
            var clientTokenParameterNames = LocalSwimlaneSemantics.GetOrderedSetOfClientTokens(swimlane);

            var hasItemQuerqParameters = itemQuerqParameterNames != null && itemQuerqParameterNames.Any();
            var hasClientTokenParameters = clientTokenParameterNames != null && clientTokenParameterNames.Any();

            if (hasItemQuerqParameters || hasClientTokenParameters)
            {
                var pageVariableNames = pageVariables.Keys;
                parameters = new List<Parameter>();
                if (hasItemQuerqParameters)
                {
                    // An item-query name serves as both parameter name and type. Example: names
                    // {"listOffset","genre","year"} with page variable "genre" give only a "year"
                    // parameter.
                    foreach (var parameterName in itemQuerqParameterNames)
                    {
                        if (!_IgnoredParameterNamesInParameterizedTileGroups.Contains(parameterName) &&
                            !pageVariableNames.Contains(parameterName))
                        {
                            parameters.Add(CreateParameter(parameterName, parameterName, response, language));
                        }
                    }
                }

                if (hasClientTokenParameters)
                {
                    // Client tokens map a parameter name (Key) to its type (Value). Filtering
                    // tests the type rather than the name, so a token whose type is "pageSize" or
                    // a page-variable key is skipped even though its name differs.
                    foreach (var keyValue in clientTokenParameterNames)
                    {
                        var parameterType = keyValue.Value;
                        if (!_IgnoredParameterNamesInParameterizedTileGroups.Contains(parameterType) &&
                            !pageVariableNames.Contains(parameterType))
                        {
                            parameters.Add(CreateParameter(keyValue.Key, parameterType, response, language));
                        }
                    }
                }
            }

            return parameters;
        }

        /// <summary>
        /// The default value is looked up by parameter name, not type. A missing default throws
        /// BTADataException naming the type, so one unresolved parameter fails the whole group
        /// conversion. The enumeration type is named after parameterType.
        /// </summary>
        protected static Parameter CreateParameter(string parameterName, string parameterType,
            BTAResponseGetNte2Hub response, UILanguage language)
        {
            var parameterValueTuple =
                LocalSwimlaneSemantics.GetDefaultClientSelectorValue(parameterName, response, language);

            Parameter ret = null;

            if (parameterValueTuple == null)
            {
                throw new BTADataException($"Parameters missing for {parameterType}", response);
            }
            else
            {
                var parms = new EnumerationType(parameterType);
                // The tuple items go in reverse order: Item2 is passed before Item1 to
                // EnumerationValue.
                ret = new Parameter(parameterName, parms,
                    new EnumerationValue(parms, parameterValueTuple.Item2, parameterValueTuple.Item1));
            }

            return ret;
        }

        #endregion
    }
}
