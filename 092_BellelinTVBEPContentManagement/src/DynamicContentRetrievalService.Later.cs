using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Factory;
using Bellelin.BTA.Model;
using Bellelin.BTA.SDK.Semantics;
using Bellelin.BTA.SDK.Services.Nte2Hub;
using Bellelin.BTA.Services;
using Bellelin.Core;
using Bellelin.Core.Container;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BEPContentManagement.Model;
using Bellelin.TV.Media;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TV.VODCatalog;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TVReplay.API;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.API.Service.TaskBased;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using static Bellelin.TV.BEPContentManagement.Model.PageDefinition;
using static Bellelin.TV.BEPContentManagement.Model.TileGroup;
using Bellelin.TV.Media.Semantics;
using System.Text.RegularExpressions;

namespace Bellelin.TV.BEPContentManagement
{
	// The later version of these methods of DynamicContentRetrievalService, moved here verbatim from
	// DynamicContentRetrievalService.cs and .2.cs; the built version of each is its twin in .3.cs to .8.cs.
	internal partial class DynamicContentRetrievalService
	{
		// from DynamicContentRetrievalService.cs
		public virtual Task<PageDefinition> GetPageDefinition(PredefinedPageDefinitionIdentifier pageDefinitionId, UILanguage uiLanguage, Screen screenType, CancellationToken? cancellationToken) =>
			_BtaHubService.GetAsync(_CurrentClientTypeProvider.GetValue(), c => CreateNte2HubRequestParameters(c, pageDefinitionId.PredefinedIdentifier, uiLanguage, screenType), cancellationToken).ContinueWith(async t =>
			 {
				 // The context is fetched after the hub call has completed, and t.Result below
				 // rethrows a fault from that call wrapped in AggregateException.
				 var context = await GetApplicationAreaBTARequestContext(cancellationToken).ConfigureAwait(false);

				 return await ConvertPage(t.Result, pageDefinitionId, await GetDefaultPosterServer(context, default, cancellationToken).ConfigureAwait(false), uiLanguage, screenType, CreateDeepCopyOfParametersFromPageIdentifier(pageDefinitionId), context, cancellationToken).ConfigureAwait(false);
			 }, cancellationToken ?? CancellationToken.None).FlattenAsyncResultFromTask();

		/// <summary>
		/// The group id comes from the named identifier itself, and no language or screen is sent.
		/// </summary>
		public virtual Task<PageDefinition> GetPageDefinition(NamedPageDefinitionIdentifier pageDefinitionId, CancellationToken? cancellationToken = null) =>
			_BtaHubService.GetAsync(_CurrentClientTypeProvider.GetValue(), c => CreateNte2HubRequestParameters(c, pageDefinitionId.Parameters, default, default, GetGroupId(pageDefinitionId, default)), cancellationToken).ContinueWith(async t =>
			 {
				 var context = await GetApplicationAreaBTARequestContext(cancellationToken).ConfigureAwait(false);

				 return await ConvertPage(t.Result, pageDefinitionId, await GetDefaultPosterServer(context, default, cancellationToken).ConfigureAwait(false), default, default, CreateDeepCopyOfParametersFromPageIdentifier(pageDefinitionId), context, cancellationToken).ConfigureAwait(false);
			 }, cancellationToken ?? CancellationToken.None).FlattenAsyncResultFromTask();

		internal Task<Server> GetDefaultPosterServer(IApplicationAreaSpecificRequestContext context, ApplicationArea applicationArea, CancellationToken? cancellationToken) =>
			context.Atomic(async (_, catalogId) =>
			{
				var cachedPosterServer = await context.GetCachedPosterServer().ConfigureAwait(false);
				// The cast to object forces a reference null check, so any equality operator on
				// Server is not used here.
				if ((object)cachedPosterServer != null)
				{
					// Config is cached
					return cachedPosterServer;
				}

				var servers = (await _BtaGlobalDataService.GetAsync(_CurrentClientTypeProvider.GetValue(), d => new Bellelin.BTA.Services.GetServersRequestParameters(context)
				{
					ServerType = Fc_ServerType.Poster,
					ApplicationArea = applicationArea,
					IsCurrent = true,
					IsAvailable = true,
				}, cancellationToken).ConfigureAwait(false)).AllServers;

				// When the server list is null the count falls back to Int32.MaxValue, so the
				// entitlement lookup is still asked; only an empty list skips it. If that lookup
				// yields null, the first server is used, and a null or empty list throws.
				return (((servers?.Count ?? Int32.MaxValue) > 0) ? await _ReplayEntitlementDiscoveryCapability.GetPosterServer(servers, _AccountIdAndDeviceIdProvider?.GetValue()?.Item1 ?? _MacAddressProvider.GetValue(), await _ReplayConsumptionContextProvider.GetValue(), cancellationToken).ConfigureAwait(false) : null)
				?? (servers?.FirstOrDefault() ?? throw new InvalidOperationException("No poster server found!")).GetServer(applicationArea);
			});

		/// <summary>
		/// Converts the <see cref="BTAResponseGetNte2Hub"/> to the BEP <see cref="Model.PageDefinition"/>.
		/// </summary>
		/// <returns>A new <see cref="Model.PageDefinition"/>.</returns>
		internal async Task<PageDefinition> ConvertPage(BTAResponseGetNte2Hub response, IPageDefinitionIdentifier id, Server posterServer, UILanguage language, Screen screenType, Dictionary<string, string> pageVariables, IApplicationAreaSpecificRequestContext context, CancellationToken? cancellationToken)
		{
			ValidateBTAResponseOnAccessPointType(response);

			// The validation above ensures exactly one PageGroup or exactly one Page, so First
			// always finds one.
			var accessPoint = response.Accesspoints.First(ap => ap.AccesspointType == AccesspointType.PageGroup || ap.AccesspointType == AccesspointType.Page);

			var datePlot = DateTimeOffset.UtcNow;

			var groupId = GetGroupId(id, screenType);
			// The access point chosen above becomes the default tab; sibling tabs below take only
			// SubPage entries, so a HiddenDefault entry never becomes a sibling.
			var accessPointTab = ConvertAccessPointToTab(response, accessPoint, language, screenType, groupId, pageVariables); // the default sub tab of the page group
			var siblingTabs = response.Accesspoints.ValueOrDefault(aps => aps.Where(ap => ap.AccesspointType == AccesspointType.SubPage && ap != accessPoint).Select(ap => ConvertAccessPointToTab(response, ap, language, screenType, groupId, pageVariables)));

			// Localize text
			var text = await LocalizePageTitleAndIcon(accessPoint, posterServer, language, pageVariables, context, cancellationToken).ConfigureAwait(false);

			var pageDefinition = new PageDefinition(id, text.Item1, text.Item2, accessPointTab, siblingTabs, datePlot);

			// Only a PageGroup gets tile groups filled in for every tab; a single Page is returned
			// with the tabs as they were built.
			return (accessPoint.AccesspointType == AccesspointType.PageGroup) ? pageDefinition.GetPageDefinitionWithTileGroupDefinitionsForAllTabs(siblingTab => ConvertTileGroupDescriptions(response, siblingTab.Accesspoint, language, screenType, groupId, pageVariables)) : pageDefinition;
		}

		/// <summary>
		/// Localizes the title with (poster optional) icon.
		/// </summary>
		/// <param name="accessPoint">The access point that contains the default title; if there is no title, will be determined by <paramref name="pageVariables" />.</param>
		/// <param name="posterServer">The poster server to be used for localized image references.</param>
		/// <param name="language">The language.</param>
		/// <param name="pageVariables">The page variables will be used to override (and translate) the access point title AND all localized (poster) images; might be empty.</param>
		/// <returns>A tuple containing title and image source.</returns>
		/// <exception cref="BTADataException">Cannot retrieve page name for the given variable parameters.</exception>
		protected async Task<Tuple<string, IEnumerable<IImageSource>>> LocalizePageTitleAndIcon(T_Accesspoint accessPoint, Server posterServer, UILanguage language, Dictionary<string, string> pageVariables, IApplicationAreaSpecificRequestContext context, CancellationToken? cancellationToken)
		{
			string title = accessPoint.ValueOrDefault(ap => LocalSwimlaneSemantics.GetLocalizedDisplayName(ap.DisplayNames, language));

			// The channel is only fetched when both the channel id and the title placeholder are
			// present; it stores the channel name for title localization.
			if (pageVariables != null && pageVariables.TryGetValue(_ChannelParameterName, out var channelExtId) && pageVariables.TryGetValue(_PageTitleChannelParameterName, out var channelNameVariable))
			{
				Channel channel = await context.GetChannelById(channelExtId, async (r, _) => await _BtaGlobalDataService.GetChannelAsync(r, _CurrentClientTypeProvider.GetValue(), cancellationToken).ConfigureAwait(false), cancellationToken).ConfigureAwait(false);

				// This writes into the caller's dictionary. ConvertPage passes a copy, but
				// GetNextSetOfTiles passes the identifier's own parameters, which then keep this
				// entry.
				pageVariables[_SelectedChannelPageVariable] = channel.ChannelName;
			}

			// A null pageVariables reaches PageTitle here, since the checks above only skip the
			// channel lookup.
			if (!new PageTitle(pageVariables, title).TryLocalize(out title, out Fault fault))
			{
				throw fault.Title.ToBTADataException(new BTAResponse(BTAErrorDomainEnumeration.LogicError, Fc_RetCode.RETCODE_INVALID_VALUE, fault.DetailsText)); // "Cannot retrieve page name for the given variable parameters."
			}

			// This runs after the title is localized, so the logo value replaces the channel name
			// under the same key only for icon lookup.
			if (pageVariables != null && pageVariables.TryGetValue(_PageIconChannelParameterName, out var channelLogoVariable))
			{
				pageVariables[_SelectedChannelPageVariable] = channelLogoVariable;
			}
			var pageTitle = new PageIcon(pageVariables, accessPoint);
			// A button icon definition from the page variables wins; otherwise the access point's
			// localized background image is used with the current image quality.
			return new Tuple<string, IEnumerable<IImageSource>>(title, new[] { pageTitle.TryGetImageSource<ButtonIconDefinition>(posterServer, out ButtonIconDefinition buttonIconDefinition) ? new ButtonIconImageSource(buttonIconDefinition.Width, buttonIconDefinition.Height, buttonIconDefinition.ImageQuality, pageTitle.PosterServer) : SwimlaneSemantics.GetLocalizedBackgroundImageSource(accessPoint, language, _ImageQualitySelectionProvider.GetValue(), posterServer) });
		}

		/// <summary>
		/// The account id and device id pair is preferred; the mac address is used only when that
		/// provider is absent or gives null.
		/// </summary>
		private Task<IApplicationAreaSpecificRequestContext> GetApplicationAreaBTARequestContext(CancellationToken? cancellationToken) =>
			_AccountIdAndDeviceIdProvider?.GetValue() is Tuple<string, string> value ? _BtaHubService.GetApplicationAreaBTARequestContext(value.Item1, value.Item2, cancellationToken) : _BtaHubService.GetApplicationAreaBTARequestContext(_MacAddressProvider.GetValue(), cancellationToken);

		/// <summary>
		/// Gets the next set of tiles with regard to the given <paramref name="tileGroup"/>.
		/// </summary>
		public virtual async Task<GetNextSetOfTilesResponse> GetNextSetOfTiles(TileGroup tileGroup, CancellationToken? cancellationToken = null)
		{
			var apExtId = tileGroup.Definition.TileGroupIdentifier.ApExtId;

			// Entry id bounds are sent only when a linear metadata period is active now and has a
			// non-zero filter length; otherwise both stay null.
			bool hasEpg24Filter = tileGroup.TryGetLinearMetaDataPeriodAt(DateTime.Now, out LinearMetaDataPeriod linearMetaDataPeriod) && linearMetaDataPeriod.Definition.NonRunningEventsFilterMaximumPeriodLength != default(TimeSpan);
			int? firstFilterEntryId = !hasEpg24Filter ? (int?)null : tileGroup.FirstEntryId;
			int? lastFilterEntryId = !hasEpg24Filter ? (int?)null : tileGroup.LastEntryId;
			// A missing billing rule defaults to BillingDependentServices.On.
			var localTask = _BtaHubService.GetAsync(_CurrentClientTypeProvider.GetValue(), c => new GetNte2HubRequestParameters(c)
			{
				ApExtId = apExtId,
				ApGroupId = GetGroupId(tileGroup),
				BillingDependentServices = tileGroup.ContentAssociationRules.ValueOrDefault(r => r.BillingDependentContent, BillingDependentServices.On),
				FirstEntryId = firstFilterEntryId,
				LastEntryId = lastFilterEntryId
			}, cancellationToken)
				.ContinueWith(async t => (await ConvertPage(t.Result, tileGroup.Definition.ParentPage.Identifier, await GetDefaultPosterServer(t.Result.RequestContext, default, cancellationToken).ConfigureAwait(false), t.Result.RequestParameters.LanguageOfUI, t.Result.RequestParameters.Screen ?? Screen.Phone, GetPageVariables(tileGroup), t.Result.RequestContext, cancellationToken).ConfigureAwait(false)).HubTabs.Single().TileGroups.Single(), cancellationToken ?? CancellationToken.None)
				.FlattenAsyncResultFromTask();

			// Task.WhenAny on the single task waits for completion without rethrowing, so a fault
			// can be checked below and returned inside the response instead of escaping to the
			// caller.
			await Task.WhenAny(localTask).ConfigureAwait(false);

			if (localTask.IsFaulted)
			{
				return new GetNextSetOfTilesResponse(tileGroup, localTask.Exception);
			}

			var local = localTask.Result;

			return new GetNextSetOfTilesResponse(local);
		}

		// from DynamicContentRetrievalService.2.cs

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
                // As in the paged branch below, an empty stack means a fresh context. Page
                // variables are passed as null, so memo placeholders and navigation use only the
                // channel data and the swimlane's parameters.
                return await GetReplayableChannelsTiles(tileGroup, swimlane, language, screenType, null, tileGroup.Stack.Count() == 0 ? this.CreateApplicationAreaSpecificRequestContext() : tileGroup.Stack.First().Context,cancellationToken);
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

        internal static async Task<List<Tile>> HandleGetNte2SwimlaneResponse(Task<GetNte2SwimlaneResult> task, UILanguage language, Screen screenType)
        {
            GetNte2SwimlaneResult result = await task;

            // A successful result is turned into tiles. TemporaryError and ServiceError raise
            // BTAResponseUnexpectedException, and RequestError raises RequestException.
            // DataNotFound and any unlisted type end with null.
            switch (result.BTAResponseType)
            {
                case BTAResponseType.SuccessfulResult:
                    {
                        return await GetTiles_For_Swimlane(task, language, screenType).ConfigureAwait(false);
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

                tiles = (await Task.WhenAll(replayableChannels.Select(async r =>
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
                }))).ToList();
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
	}
}
