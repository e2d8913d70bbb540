/*
 * Fetches tiles for one swimlane's tile group and builds page definitions for hub pages.
 * GetTileGroupTiles reads the UI language, screen type, hub response and swimlane definition from
 * the tile group's identifier. It then picks a tile-building helper by the swimlane's item query
 * type and, for client swimlanes, by its query name. GetHubPage creates a request context,
 * requests the hub from the BTA hub service, checks it for errors and converts the response into a
 * page definition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Factory;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.Container;
using Bellelin.TV.BEPContentManagement.Model;

namespace Bellelin.TV.BEPContentManagement
{
	/// <summary>
	/// Service responsible for the following two operations:
	/// 1) getting tiles for a single swimlane within a TV.BEP page;
	/// 2) getting the page definition (predominantly: the ID-tagged swimlane and tile group definitions) for a TV.BEP
	///    hub page.
	/// </summary>
	internal partial class DynamicContentRetrievalService
	{
		/// <summary>
		/// Gets a set of tiles for a <see cref="TileGroup"/>.
		/// </summary>
		/// <param name="tileGroup">The <see cref="TileGroup"/> for which tiles should be retrieved.</param>
		/// <returns>A <see cref="GetNextSetOfTilesResponse"/> containing the retrieved tiles and whether more tiles can be loaded.</returns>
		public async Task<GetNextSetOfTilesResponse> GetTileGroupTiles(TileGroup tileGroup, CancellationToken? cancellationToken = null)
		{
			if (tileGroup == null)
				throw new ArgumentNullException(nameof(tileGroup));

			// The identifier must implement all three container interfaces cast below, or the
			// casts throw InvalidCastException. It carries the language, screen and hub data that
			// were stored when the tile group was built.
			var identifier = tileGroup.Identifier;
			var uiLanguage = ((IContainer<UILanguage>)identifier).ContainedItem;
			var screenType = ((IContainer<Screen>)identifier).ContainedItem;
			var hubInformation = ((IContainer<Tuple<BTAResponseGetNte2Hub, T_SwimlaneDef>>)identifier).ContainedItem;
			var btaResponse = hubInformation.Item1;
			var swimlaneDef = hubInformation.Item2;

			// Stays null when no branch produces tiles, so the response then carries null rather
			// than an empty list.
			List<Tile> tiles = null;
			// Once a group reports it cannot load more, no request is made. The response just
			// repeats the null tiles and the false flag.
			if (tileGroup.CanLoadMoreTiles)
			{
				// TA swimlanes are paged through GetNextSetOfTilesAsync. This method leaves
				// CanLoadMoreTiles unchanged in that branch.
				if (swimlaneDef.ItemQueryType == ItemQueryTypeEnum.TA)
				{
					tiles = await GetNextSetOfTilesAsync(tileGroup, swimlaneDef, screenType, uiLanguage, cancellationToken).ConfigureAwait(false);
				}
				else if (swimlaneDef.ItemQueryType == ItemQueryTypeEnum.ClientSelector)
				{
					// SwimLaneDef contains StaticTiles?
					if (swimlaneDef.StaticTileList?.Any() == true)
					{
						// The area is IPTV when no MAC address provider is set, and STB otherwise.
						// It is passed to GetPosterServer to pick the poster server used for the
						// static tiles' images.
						var isRequestingTileInformationFromGCMS  = _MacAddressProvider == null ?
							ApplicationArea.IPTV : 
							ApplicationArea.STB;

						
						var requestContext = await CreateContext(cancellationToken).ConfigureAwait(false);

						// get Server
						var defaultPosterServer = await GetPosterServer(requestContext, isRequestingTileInformationFromGCMS, cancellationToken).ConfigureAwait(false);

						// create Tiles
						tiles = GetStaticTiles(tileGroup, btaResponse, swimlaneDef, uiLanguage, screenType, defaultPosterServer, GetPageVariables(tileGroup));
					}
					else
						throw new BTADataException("BTA swimlane (extId = " + swimlaneDef.ExternalID + ") does not contain static tile options.", (BaseBTAResponse)hubInformation.Item1);
				}
				else if (swimlaneDef.ItemQueryType == ItemQueryTypeEnum.Client)
				{
					// The cases compare the query name with == in their when guards. Any name not
					// matched falls to the default case, which throws.
					switch (swimlaneDef.ItemQueryName)
					{
						case var queryName when queryName == T_SwimlaneDef.ClientSwimlaneItemQueryNameEnum.UC08PageLink:
							// SwimLaneDef contains StaticTiles?
							if (swimlaneDef.StaticTileList?.Any() == true)
							{
								var isRequestingTileInformationFromGCMS  = _MacAddressProvider == null ?
									ApplicationArea.IPTV : 
									ApplicationArea.STB;

								var requestContext = await CreateContext(cancellationToken).ConfigureAwait(false);

								// get Server
								var defaultPosterServer = await GetPosterServer(requestContext, isRequestingTileInformationFromGCMS, cancellationToken).ConfigureAwait(false);

								// create Tiles
								tiles = GetStaticTiles(tileGroup, btaResponse, swimlaneDef, uiLanguage, screenType, defaultPosterServer, GetPageVariables(tileGroup));
							}
							else
								throw new BTADataException("BTA swimlane (extId = " + swimlaneDef.ExternalID + ") does not contain static tile options.", (BaseBTAResponse)hubInformation.Item1);
							break;

						// Replay channel links need a request context because their tiles come
						// from the channel tile group helper rather than from static tile
						// definitions.
						case var queryName when queryName == T_SwimlaneDef.ClientSwimlaneItemQueryNameEnum.UC11ReplayChannelPageLink:
						{
							var requestContext = await CreateContext(cancellationToken).ConfigureAwait(false);

							tiles = await GetChannelsTileGroupAsync(tileGroup, swimlaneDef, GetPageVariables(tileGroup), uiLanguage, screenType, requestContext, cancellationToken).ConfigureAwait(false);
							break;
						}

						case var queryName when queryName == T_SwimlaneDef.ClientSwimlaneItemQueryNameEnum.UC14SearchButton:
							tiles = GetSearchTile(tileGroup, btaResponse, swimlaneDef, uiLanguage, screenType);
							// The search button yields one fixed set of tiles, so loading stops
							// after the first call. A later call then skips straight to the
							// response.
							tileGroup.CanLoadMoreTiles = false;
							break;

						default:
							throw new BTADataException("BTA swimlane contains an item query name that is not supported (extId: " + swimlaneDef.ExternalID + " - query name: " + swimlaneDef.ItemQueryName + ").", (BaseBTAResponse)hubInformation.Item1);
					}
				}
				else
				{
					// An item query type not handled above ends loading at once, with no tiles and
					// CanLoadMoreTiles set to false.
					tileGroup.CanLoadMoreTiles = false;
				}
			}

			// The flag is read after the branches run, so any change made above, such as for the
			// search button, is what the caller sees.
			return new GetNextSetOfTilesResponse(tiles?.AsReadOnly(), tileGroup.CanLoadMoreTiles);
		}

		/// <summary>
		/// Gets a page definition for a hub page.
		/// </summary>
		public async Task<PageDefinition> GetHubPage(PageDefinition.PredefinedPageDefinitionIdentifier pageDefinitionId, UILanguage uiLanguage, Screen screenType, CancellationToken? cancellationToken = null)
		{
			if (pageDefinitionId == null)
				throw new ArgumentNullException(nameof(pageDefinitionId));

			if (uiLanguage == null)
				throw new ArgumentNullException(nameof(uiLanguage));

			if (screenType == null)
				throw new ArgumentNullException(nameof(screenType));

			var requestContext = await CreateContext(cancellationToken).ConfigureAwait(false);

			// The poster server lookup is started here but not awaited, so it runs while the hub
			// request is in flight. It is awaited only after the hub response passes the error
			// check.
			var defaultPosterServerTask = GetPosterServer(requestContext, ApplicationArea.IPTV, cancellationToken);

			var getPageParameters = CreateNte2HubRequestParameters(requestContext, pageDefinitionId.PredefinedIdentifier, uiLanguage, screenType);
			var getHubResponse = await _BtaHubService.GetNte2Hub(getPageParameters).ConfigureAwait(false);
			var getHubHttpResponse = getHubResponse.Response;

			// An error response stops the build with a BTADataException that carries the error and
			// the BTA response.
			if (getHubHttpResponse.IsError)
				throw new BTADataException(getHubHttpResponse.Error, getHubHttpResponse.BTAResponse);

			var defaultPosterServer = await defaultPosterServerTask.ConfigureAwait(false);

			// The IPTV poster server and the shared request context are passed on, so conversion
			// reuses them for the page's swimlanes and tiles.
			return await ConvertBtaResponseToPage(getHubHttpResponse.BTAResponse, pageDefinitionId, screenType, defaultPosterServer, uiLanguage, null, requestContext, cancellationToken).ConfigureAwait(false);
		}
	}
}
