using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.BEPContentManagement.Model;
using Bellelin.TV.Media;
using Bellelin.BTA.Factory;
using Bellelin.BTA.Model;
using Bellelin.BTA.SDK;
using Bellelin.BTA.SDK.Semantics;
using Bellelin.BTA.SDK.Services.Nte2Hub;
using Bellelin.BTA.Services;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TV.Model.BEP;

namespace Bellelin.TV.BEPContentManagement
{
	internal partial class DynamicContentRetrievalService
	{
		/// <summary>
		/// Retrieve Tabs with TileGroups from the bmob
		/// Set of all TileGroups are in the same page.
		/// </summary>
		/// <param name="response">Calling bmob to get one page</param>
		/// <param name="id">page description with screen and pagename</param>
		/// <param name="language">language</param>
		/// <param name="screenType">screenType (can be incorrect see medium)</param>
		/// <param name="cancellationToken">cancellation</param>
		internal async Task<PageDefinition> ConvertBtaResponseToPage(BTAResponseGetNte2Hub response,
            PageDefinition.IPageDefinitionIdentifier id,
            Screen screenType,
            Server posterServer,
            UILanguage language,
            Dictionary<string, string> pageVariables,
            IApplicationAreaSpecificRequestContext context,
            CancellationToken? cancellationToken = null)

		{
			// Runs before anything reads the access points, so a response with unexpected access
			// point types is rejected before any tab is built.
			ValidateBTAResponseOnAccessPointType(response);

			string subpagetitle = null;
			IEnumerable<IImageSource> filteredLogos;
			List<Tab> tabs = new List<Tab>();

			T_AccesspointList accesspointList = response.Accesspoints;

			Fc_ApGroupId apGroup = GetGroupId(id, screenType);

			//Convert + collect AP ..

			List<T_Accesspoint> pageGroups = accesspointList.Where(p => p.AccesspointType == AccesspointType.PageGroup).ToList();

            // The same parameter copy is passed to every tab of this page, so tabs share it but do
            // not share the identifier's own parameters.
            var paramDefinitions = CreateDeepCopyOfParametersFromPageIdentifier(id);

            // Without a PageGroup the page is a single tab built from the first Page access point;
            // an empty Page list makes mainPage[0] throw ArgumentOutOfRangeException.
            if (pageGroups.Count == 0)
			{
				List<T_Accesspoint> mainPage = accesspointList.Where(p => p.AccesspointType == AccesspointType.Page).ToList();
				T_Accesspoint currentPage = mainPage[0];

				var titleAndIcon = await GetPageTitleAndImages(
					currentPage,
					language,
					pageVariables,
					context,
					cancellationToken,
					posterServer

				).ConfigureAwait(false);
				subpagetitle = titleAndIcon.Item1;
				filteredLogos = titleAndIcon.Item2;

				// There have to be 1 and only one main page in each screens in Nte2hub. This page give the title of the tab.
				tabs.Add(ConvertAccessPointToTab(response, currentPage, language, screenType, apGroup, paramDefinitions));
			}
			else // if there is an AccessPoint of type PageGroup in the service, use it
			{
				// Only the first PageGroup is used for the title, icon and first tab; any further
				// PageGroups are ignored.
				T_Accesspoint currentGroup = pageGroups[0];

				//Set Main page theValue
				var titleAndIcon = await GetPageTitleAndImages(
					currentGroup,
					language,
					pageVariables,
					context,
					cancellationToken,
					posterServer).ConfigureAwait(false);
				subpagetitle = titleAndIcon.Item1;
				filteredLogos = titleAndIcon.Item2;

				// There have to be 1 and only one main page in each screens in Nte2hub. This page give the title of the tab.
				tabs.Add(ConvertAccessPointToTab(response, currentGroup, language, screenType, apGroup, paramDefinitions));

				// SubPage and HiddenDefault access points follow the group tab in response order,
				// so the group tab is always tabs[0].
				foreach (T_Accesspoint page in accesspointList.Where(p => p.AccesspointType == AccesspointType.SubPage || p.AccesspointType == AccesspointType.HiddenDefault).ToList())
				{
					tabs.Add(ConvertAccessPointToTab(response, page, language, screenType, apGroup, paramDefinitions));
				}
			}

			// The page is built after all tabs exist because each tile group needs a back
			// reference to this finished page.
			var pageDefinition = new PageDefinition(id, subpagetitle, filteredLogos, tabs);

			foreach (var tab in tabs)
			{
				foreach (var tileGroup in tab.TileGroupDescriptions)
				{
					switch (tileGroup)
					{
						// ParameterizableTileGroupDefinition is tested first so the more specific
						// case wins; tile groups of any other type keep their ParentPage unset.
						case ParameterizableTileGroupDefinition paramTileGroup:
							paramTileGroup.ParentPage = pageDefinition;
							break;

						case TileGroupDefinition tileGroupDefinition:
							tileGroupDefinition.ParentPage = pageDefinition;
							break;
					}
					

				}
			}


			return pageDefinition;



		}

		/// <summary>
		/// fetch all channels
		/// </summary>
		/// <returns>list of all cjannels</returns>
		internal async Task<BTAResponseGetChannels_v410> FetchAllChannels(IApplicationAreaSpecificRequestContext context, CancellationToken? cancellation)
		{
			// Returns the BTA body unchanged, so a missing response or body surfaces to the
			// caller.
			var result = await _BtaGlobalDataService.GetChannels(new GetChannelsRequestParameters(context), cancellation).ConfigureAwait(false);
			var httpResponse = result.Response;
			var responseBody = httpResponse.BTAResponse;
            return responseBody;
		}

		/// <summary>
		/// create the context for bta call
		/// </summary>
		/// <param name="cancellationToken">cancellation</param>
		internal async Task<IApplicationAreaSpecificRequestContext> CreateContext(CancellationToken? cancellationToken)
		{
			IApplicationAreaSpecificRequestContext requestParams;

			// The set-top box address takes precedence; the account and device pair is used only
			// when no address provider is present.
			if (_MacAddressProvider != null)
			{
				requestParams = new STBAreaSpecificRequestContext((await _MacAddressProvider.GetValue(cancellationToken).ConfigureAwait(false)));
			}
			else if (_AccountIdAndDeviceIdProvider != null)
			{
				var accountIdAndDeviceId = await _AccountIdAndDeviceIdProvider.GetValue(cancellationToken).ConfigureAwait(false);
				requestParams = new CPDAreaSpecificRequestContext(new T_ID(accountIdAndDeviceId.Item1), accountIdAndDeviceId.Item2);
			}
			else
			{
				// Thrown when neither provider is present, since no request context can be built.
				throw new InvalidOperationException();
			}

			return requestParams;
		}


		/// <summary>
		/// Get the main poster server. Used to create the background picture for pages.
		/// </summary>
		/// <param name="applicationArea">application area of the poster server</param>
		/// <param name="cancellationToken">cancellation</param>
		internal async Task<Server> GetPosterServer(IApplicationAreaSpecificRequestContext context, ApplicationArea applicationArea, CancellationToken? cancellationToken)
		{
			// Image quality and the server list are started together and awaited with WhenAll, so
			// the two calls overlap instead of running in turn.
			Task<ImageQualityServerEnum> imageQualityAsync = _ImageQualitySelectionProvider.GetValue(cancellationToken);

			var serverList = _BtaGlobalDataService.GetServerList(new GetServerListRequestParameters(context), cancellationToken);

			await Task.WhenAll(imageQualityAsync,
							   serverList
				  ).ConfigureAwait(false);


			// Reading Result is safe here because WhenAll has already completed both tasks; a
			// fault in either is thrown by the await above.
			ImageQualityServerEnum imageQuality = imageQualityAsync.Result;

			var btaResponse_GetServerList = serverList.Result.Response.BTAResponse;

			// The default poster type is chosen from the server list for the given application
			// area and image quality.
			Server posterServer = ServerSemantics.GetPosterServer(btaResponse_GetServerList.ServerList, Server.PosterType.Default, applicationArea, imageQuality);

			return posterServer;
		}
	}
}
