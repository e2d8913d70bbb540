using Bellelin.BTA.Factory;
using Bellelin.BTA.Model;
using Bellelin.BTA.SDK.Semantics;
using Bellelin.BTA.Services;
using Bellelin.TV.BEPContentManagement.Model;
using Bellelin.TV.Media;
using Bellelin.TV.Media.Semantics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.BEPContentManagement
{
    internal partial class DynamicContentRetrievalService
    {
	/// <summary>
	/// Builds one tile per display item of the swimlane response, keeping the order of the display
	/// list and of the items within each entry. Items for which no tile content can be created are
	/// skipped, so the result can hold fewer tiles than items, or none.
	/// </summary>
	private static async Task<List<Tile>> GetTiles_For_Swimlane(Task<GetNte2SwimlaneResult> task, UILanguage language, Screen screenType)
	{
		GetNte2SwimlaneResult swimlaneResult = await task.ConfigureAwait(false);

		// An error response is turned into an exception here, so callers never receive a partial
		// or empty list for a failed request.
		if (swimlaneResult.Response.IsError)
		{
			throw new BTADataException(swimlaneResult.Response.Error, swimlaneResult.Response.BTAResponse);
		}
		var result = new List<Tile>();

		var btaSwimlaneResponse = swimlaneResult.Response.BTAResponse;

		foreach (var displayItem in btaSwimlaneResponse.DisplayList)
		{
			foreach (var item in displayItem)
			{
				// A null result means the item cannot be shown as a tile; the loop skips it
				// instead of adding a tile without content.
				var dynamicTileContent = CreateDynamicTileContent(item, btaSwimlaneResponse, language, screenType);

				if (dynamicTileContent != null)
				{
					// The identifier keeps the whole response together with the item, not only the
					// item.
					result.Add(new Tile(
						new DynamicTileIdentifier(Tuple.Create(btaSwimlaneResponse, item),
						language,
						screenType),
						CreateNavigateToMediaAssetAction(dynamicTileContent),
						dynamicTileContent));
				}
			}
		}
		
		return result;
	}

        /// <summary>
        /// Gets the localized page title and the images of the page icon for the given access point,
        /// with the channel parameters replaced by the selected channel, if any.
        /// </summary>
        /// <param name="accessPoint">The access point describing the page.</param>
        /// <param name="language">The UI language.</param>
        /// <param name="pageVariables">The page variables.</param>
        /// <param name="context">The request context.</param>
        /// <param name="cancellationToken">Can be used to cancel the operation.</param>
        /// <param name="posterServer">The server that hosts the icon images.</param>
        /// <returns>A task that gets the title and the icon images (<c>null</c> if there is no icon).</returns>
        private async Task<Tuple<String, IEnumerable<IImageSource>>> GetPageTitleAndImages(
            T_Accesspoint accessPoint,
            UILanguage language,
            Dictionary<String, String> pageVariables,
            IApplicationAreaSpecificRequestContext context,
            CancellationToken? cancellationToken,
            Server posterServer)
        {
            // The title and icon are read from the access point first; the selected channel can
            // only replace the parameter placeholders inside them afterwards.
            var title = LocalSwimlaneSemantics.GetLocalizedDisplayName(accessPoint.DisplayNames, language);
            var icon = LocalSwimlaneSemantics.GetLocalizedImageFileName(accessPoint, language);

            var titleAndIcon = await ReplacePageTitleAndIconPlaceholdersFromSelectedChannel(title, icon, pageVariables, context, cancellationToken).ConfigureAwait(false);
            title = titleAndIcon.Item1;
            icon = titleAndIcon.Item2;

            // An empty or missing icon gives null images rather than an empty sequence, so callers
            // must check for null.
            var images = String.IsNullOrEmpty(icon) ? null : BEPImagingSemantics.GetImageResources(posterServer, icon);

            return Tuple.Create(title, images);
        }

        /// <summary>
        /// Replaces the channel parameters in the given title and icon with the name and logo of the selected channel.
        /// </summary>
        /// <param name="title">The page title.</param>
        /// <param name="icon">The page icon.</param>
        /// <param name="pageVariables">The page variables holding the selected channel.</param>
        /// <param name="context">The request context.</param>
        /// <param name="cancellationToken">Can be used to cancel the operation.</param>
        /// <returns>A task that gets the resulting title and icon.</returns>
        private async Task<Tuple<String, String>> ReplacePageTitleAndIconPlaceholdersFromSelectedChannel(
            String title,
            String icon,
            Dictionary<String, String> pageVariables,
            IApplicationAreaSpecificRequestContext context,
            CancellationToken? cancellationToken)
        {
            String btaChannelId;
            // A null title or icon counts as having no channel parameter, so null values pass
            // through unchanged.
            var titleHasChannelParameter = title?.Contains(_PageTitleChannelParameterName) ?? false;
            var iconHasChannelParameter = icon?.Contains(_PageIconChannelParameterName) ?? false;

            // The channel list is fetched only when a channel is selected and at least one of
            // title and icon holds a placeholder. This avoids a remote call for pages that have no
            // channel parameters.
            if (pageVariables != null
                && pageVariables.TryGetValue(_SelectedChannelPageVariable, out btaChannelId)
                && (titleHasChannelParameter || iconHasChannelParameter))
            {
                var allChannels = await FetchAllChannels(context, cancellationToken).ConfigureAwait(false);
                // Channels are matched on their external identifier, the same value that GetBtaId
                // returns for replay channels. If no channel matches, the title and icon are
                // returned with their placeholders left in.
                var channel = allChannels.Channels.FirstOrDefault(c => c.ExternalId == btaChannelId);

                if (channel != null)
                {
                    // Each value is guarded separately, since only one of them may hold a
                    // placeholder or may be null.
                    if (!String.IsNullOrEmpty(title))
                    {
                        // String.Replace replaces every occurrence of the placeholder, not only
                        // the first one.
                        title = title.Replace(_PageTitleChannelParameterName, channel.DisplayChannelName);
                    }

                    if (!String.IsNullOrEmpty(icon))
                    {
                        icon = icon.Replace(_PageIconChannelParameterName, channel.ChannelLogo);
                    }
                }
            }

            // When nothing is replaced, the original title and icon come back unchanged.
            return Tuple.Create(title, icon);
        }
    }

    /// <summary>
    /// Exposes the internal service through the public base type. Every override passes its call
    /// straight on to the bridged instance.
    /// </summary>
    internal class DynamicContentRetrievalServiceBridge : BaseDynamicContentRetrievalService
    {
        /// <summary>
        /// Holds the bridged content retrieval service.
        /// </summary>
        private readonly DynamicContentRetrievalService _BridgedService;

        /// <summary>
        /// Initializes a new instance of the <see cref="DynamicContentRetrievalServiceBridge"/> class.
        /// </summary>
        /// <param name="bridgedService">The service to be bridged.</param>
        public DynamicContentRetrievalServiceBridge(DynamicContentRetrievalService bridgedService)
        {
            // Rejecting null here means that no forwarded call can fail later on a missing
            // service.
            _BridgedService = bridgedService ?? throw new ArgumentNullException("bridgedService");
        }

        /// <summary>
        /// Creates an argument for a given parameter based on its default value.
        /// </summary>
        /// <param name="parameter">The parameter for which to create the argument.</param>
        /// <returns>The argument resulting from the given parameter.</returns>
        protected override Argument CreateArgumentFromParameterDefaultValue(Parameter parameter)
        {
            return _BridgedService.CreateArgumentFromParameterDefaultValue(parameter);
        }

        /// <summary>
        /// Gets the next set of tiles for the specified tile group.
        /// </summary>
        /// <param name="tileGroup">The tile group for which to retrieve the next set of tiles.</param>
        /// <param name="cancellationToken">Can be used to cancel the operation.</param>
        /// <returns>A task that fetches the next set of tiles.</returns>
        protected override Task<GetNextSetOfTilesResponse> GetNextSetOfTiles(TileGroup tileGroup, CancellationToken? cancellationToken)
        {
            return _BridgedService.GetTileGroupTiles(tileGroup, cancellationToken);
        }

        /// <summary>
        /// Gets the page definition with the specified definition identifier.
        /// </summary>
        /// <param name="pageDefinitionId">The identifier of the dynamic page from which to obtain the definition.</param>
        /// <param name="uiLanguage">The UI language for which to obtain the definition file.</param>
        /// <param name="cancellationToken">Can be used to cancel the operation.</param>
        /// <returns>
        /// A task that gets the page definition.
        /// </returns>
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="pageDefinitionId"/> is <c>null</c> or any of the nullable parameters is of a non-<c>null</c> type but a value was not provided for it.</exception>
        protected override Task<PageDefinition> GetPageDefinition(PageDefinition.PredefinedPageDefinitionIdentifier pageDefinitionId, UILanguage uiLanguage, Screen screenType, CancellationToken? cancellationToken)
        {
            return _BridgedService.GetHubPage(pageDefinitionId, uiLanguage, screenType, cancellationToken);
        }

        /// <summary>
        /// Gets the page definition with the specified definition identifier.
        /// </summary>
        /// <param name="pageDefintionId">The identifier of the named dynamic page from which to obtain the definition.</param>
        /// <param name="cancellationToken">Can be used to cancel the operation.</param>
        /// <returns>A task that gets the page definition.</returns>
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="pageDefintionId"/> is <c>null</c> or any of the nullable parameters is of a non-<c>null</c> type but a value was not provided for it.</exception>
        protected override Task<PageDefinition> GetPageDefinition(PageDefinition.NamedPageDefinitionIdentifier pageDefintionId, CancellationToken? cancellationToken)
        {
            return _BridgedService.GetPageDefinitionAsync(pageDefintionId, cancellationToken);
        }

        /// <summary>
        /// Gets the tile group resulting from the given definition.
        /// </summary>
        /// <param name="definition">The tile group definition. It defines how tiles must be obtained. </param>
        /// <param name="cancellationToken">Can be used to cancel the operation.</param>
        /// <returns>A task that gets the tile group.</returns>
        protected override Task<TileGroup> GetTileGroup(TileGroupDefinition definition, CancellationToken? cancellationToken)
        {
            return _BridgedService.GetTileGroupAsync(definition, cancellationToken);
        }

        /// <summary>
        /// Builds a <see cref="TileGroupDefinition"/> instance from the given description and arguments.
        /// </summary>
        /// <param name="description">The description that describes the parameterized tile group definition.</param>
        /// <param name="arguments">
        /// The arguments based on which the tile group description must be parameterized.
        /// Note that only the first instance of an argument with the same identifier, will be used.</param>
        /// <returns>A tile group definition.</returns>
        protected override TileGroupDefinition ObtainTileGroupDefinition(ParameterizableTileGroupDefinition description, IEnumerable<Argument> arguments)
        {
            return _BridgedService.ObtainTileGroupDefinition(description, arguments);
        }
    }
}
