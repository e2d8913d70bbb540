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

namespace Bellelin.TV.BEPContentManagement
{
	internal partial class DynamicContentRetrievalService
	{
		#region Fields

		private readonly INte2SwimlaneService _BtaSwimlaneService;
		private readonly INte2HubService _BtaHubService;
		private readonly IGlobalDataService _BtaGlobalDataService;
		private readonly IEntitlementDiscoveryCapability _ReplayEntitlementDiscoveryCapability;
		private readonly IValueProvider<string> _MacAddressProvider;
		private readonly IValueProvider<Tuple<string, string>> _AccountIdAndDeviceIdProvider;
		private readonly IValueProvider<ImageQualityServerEnum> _ImageQualitySelectionProvider;
		private readonly IValueProvider<IEnumerable<Segment>> _SegmentsProvider;
		private readonly IValueProvider<IConsumptionContext> _ReplayConsumptionContextProvider;
		private readonly IValueProvider<AccountIdentifier> _CurrentAccountIdentifierProvider;
		private readonly IValueProvider<ClientIdentifier> _CurrentClientIdentifierProvider;
		private const int _BEPNoTileLimitValue = 99;
		private IValueProvider<Fc_ClientType> _CurrentClientTypeProvider;
		private const string _ChannelParameterName = "tileChannelExtId";
		private const string _PageTitleChannelParameterName = "%(selectedChannel_Name)s";
		private const string _PageIconChannelParameterName = "%(selectedChannel_Logo)s";
		private const string _SelectedChannelPageVariable = "selectedChannel";

		#endregion

		#region Constructor

		/// <summary>
		/// This constructor answers the <see cref="IValueProvider{T}"/> with a mac address.
		/// </summary>
		public DynamicContentRetrievalService(INte2HubService btaHubService, INte2SwimlaneService btaSwimlaneService, IGlobalDataService btaGlobalDataService, IEntitlementDiscoveryCapability replayEntitlementDiscoveryCapability, IValueProvider<string> macAddressProvider, IValueProvider<Fc_ClientType> currentClientTypeProvider, IValueProvider<ImageQualityServerEnum> imageQualitySelectionProvider, IValueProvider<IEnumerable<Segment>> segmentsProvider, IValueProvider<IConsumptionContext> replayConsumptionContextProvider, IValueProvider<AccountIdentifier> currentAccountIdentifierProvider, IValueProvider<ClientIdentifier> currentClientIdentifierProvider)
			: this(btaHubService, btaSwimlaneService, btaGlobalDataService, replayEntitlementDiscoveryCapability, currentClientTypeProvider, imageQualitySelectionProvider, segmentsProvider, replayConsumptionContextProvider, currentAccountIdentifierProvider, currentClientIdentifierProvider)
		{
			// Exactly one of the mac address and account/device providers is set; the other stays
			// null, and the code checks the account/device one first.
			_MacAddressProvider = macAddressProvider ?? throw new ArgumentNullException(nameof(macAddressProvider));
		}

		/// <summary>
		/// This constructor answers the <see cref="IValueProvider{T}"/> with an accountid and deviceid.
		/// </summary>
		public DynamicContentRetrievalService(INte2HubService btaHubService, INte2SwimlaneService btaSwimlaneService, IGlobalDataService btaGlobalDataService, IEntitlementDiscoveryCapability replayEntitlementDiscoveryCapability, IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider, IValueProvider<Fc_ClientType> currentClientTypeProvider, IValueProvider<ImageQualityServerEnum> imageQualitySelectionProvider, IValueProvider<IEnumerable<Segment>> segmentsProvider, IValueProvider<IConsumptionContext> replayConsumptionContextProvider, IValueProvider<AccountIdentifier> currentAccountIdentifierProvider, IValueProvider<ClientIdentifier> currentClientIdentifierProvider)
			: this(btaHubService, btaSwimlaneService, btaGlobalDataService, replayEntitlementDiscoveryCapability, currentClientTypeProvider, imageQualitySelectionProvider, segmentsProvider, replayConsumptionContextProvider, currentAccountIdentifierProvider, currentClientIdentifierProvider)
		{
			_AccountIdAndDeviceIdProvider = accountIdAndDeviceIdProvider ?? throw new ArgumentNullException(nameof(accountIdAndDeviceIdProvider));
		}

		/// <summary>
		/// Shared constructor; every dependency is required and a null one throws
		/// ArgumentNullException.
		/// </summary>
		private DynamicContentRetrievalService(INte2HubService btaHubService, INte2SwimlaneService btaSwimlaneService, IGlobalDataService btaGlobalDataService, IEntitlementDiscoveryCapability replayEntitlementDiscoveryCapability, IValueProvider<Fc_ClientType> currentClientTypeProvider, IValueProvider<ImageQualityServerEnum> imageQualitySelectionProvider, IValueProvider<IEnumerable<Segment>> segmentsProvider, IValueProvider<IConsumptionContext> replayConsumptionContextProvider, IValueProvider<AccountIdentifier> currentAccountIdentifierProvider, IValueProvider<ClientIdentifier> currentClientIdentifierProvider)
		{
			_BtaHubService = btaHubService ?? throw new ArgumentNullException(nameof(btaHubService));
			_BtaSwimlaneService = btaSwimlaneService ?? throw new ArgumentNullException(nameof(btaSwimlaneService));
			_BtaGlobalDataService = btaGlobalDataService ?? throw new ArgumentNullException(nameof(btaGlobalDataService));
			_ReplayEntitlementDiscoveryCapability = replayEntitlementDiscoveryCapability ?? throw new ArgumentNullException(nameof(replayEntitlementDiscoveryCapability));
			_CurrentClientTypeProvider = currentClientTypeProvider ?? throw new ArgumentNullException(nameof(currentClientTypeProvider));
			_ImageQualitySelectionProvider = imageQualitySelectionProvider ?? throw new ArgumentNullException(nameof(imageQualitySelectionProvider));
			_SegmentsProvider = segmentsProvider ?? throw new ArgumentNullException(nameof(segmentsProvider));
			_ReplayConsumptionContextProvider = replayConsumptionContextProvider ?? throw new ArgumentNullException(nameof(replayConsumptionContextProvider));
			_CurrentAccountIdentifierProvider = currentAccountIdentifierProvider ?? throw new ArgumentNullException(nameof(currentAccountIdentifierProvider));
			_CurrentClientIdentifierProvider = currentClientIdentifierProvider ?? throw new ArgumentNullException(nameof(currentClientIdentifierProvider));
		}

		#endregion

		#region GetPageDefinition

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

		#endregion

		#region PageDefinition <-> Nte2Hub conversions

		private static Dictionary<string, string> CreateDeepCopyOfParametersFromPageIdentifier(IPageDefinitionIdentifier id)
		{
			Dictionary<string, string> parameters = null;
			if (id is NamedPageDefinitionIdentifier namedPageIdentifier)
			{
				parameters = namedPageIdentifier.Parameters;
			}

			// A predefined identifier, or a named one without parameters, gets an empty
			// dictionary, so callers can always write page variables.
			if (parameters is null)
			{
				parameters = new Dictionary<string, string>();
			}
			else
			{
				// The copy keeps title and icon localization, which write the selected channel
				// entry, from changing the identifier's own parameter dictionary.
				parameters = new Dictionary<string, string>(parameters);
			}

			return parameters;
		}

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

		private static Fc_ApGroupId GetGroupId(IPageDefinitionIdentifier pageIdentifier, Screen screenType)
		{
			if (pageIdentifier is PredefinedPageDefinitionIdentifier predefined)
			{
				return Convert(predefined.PredefinedIdentifier, screenType);
			}
			else if (pageIdentifier is NamedPageDefinitionIdentifier named)
			{
				return ((IContainer<Fc_ApGroupId>)named).ContainedItem;
			}
			// Only predefined and named identifiers carry a group id; other identifier types
			// throw.
			throw new InvalidOperationException("No groupId found for " + pageIdentifier.GetType().Name);
		}

		private static Fc_ApGroupId GetGroupId(TileGroup tileGroup) =>
			((IContainer<Fc_ApGroupId>)tileGroup.Definition.TileGroupIdentifier).ContainedItem;

		/// <summary>
		/// Allowed shapes are one PageGroup with no Page, or one Page with no PageGroup and no
		/// SubPage or HiddenDefault entries. Any other mix throws BTADataException.
		/// </summary>
		internal static void ValidateBTAResponseOnAccessPointType(BTAResponseGetNte2Hub response)
		{
			T_AccesspointList accessPoints = response.Accesspoints;
			if (accessPoints is null)
			{
				throw new BTADataException("Cannot handle a BTA response with no accesspoints defined.", response);
			}
			// Each Count walks the list again; three passes over the access points.
			var pageGroup = accessPoints.Count(a => a.AccesspointType == AccesspointType.PageGroup);
			var page = accessPoints.Count(a => a.AccesspointType == AccesspointType.Page);
			var subPageOrHidden = accessPoints.Count(a => a.AccesspointType == AccesspointType.SubPage || a.AccesspointType == AccesspointType.HiddenDefault);

			if (pageGroup == 0)
			{
				if (subPageOrHidden != 0)
				{
					throw new BTADataException($"Cannot handle a BTA response with missing accesspoint of type {AccesspointType.PageGroup} and {subPageOrHidden} accesspoints of type {AccesspointType.SubPage} or {AccesspointType.HiddenDefault}.", response);
				}
				if (page == 0)
				{
					throw new BTADataException($"Cannot handle a BTA response that has no accesspoint of type PageGroup and no accesspoint of type Page.", response);
				}
				if (page != 1)
				{
					throw new BTADataException($"Cannot handle a BTA response that has multiple accesspoints of type Page.", response);
				}
			}
			else
			{
				if (pageGroup != 1)
				{
					throw new BTADataException($"Cannot handle a BTA response that has multiple accesspoints of type PageGroup.", response);
				}
				if (page != 0)
				{
					throw new BTADataException($"Cannot handle a BTA response that has an accesspoint of type PageGroup and accesspoints of type Page.", response);
				}
			}
		}

		internal static Tab ConvertAccessPointToTab(BTAResponseGetNte2Hub response, T_Accesspoint accessPoint, UILanguage language, Screen screenType, Fc_ApGroupId groupId, Dictionary<string, string> pageVariables) =>
			new Tab(LocalSwimlaneSemantics.GetLocalizedDisplayName(accessPoint.DisplayNames, language), accessPoint.AccesspointType == AccesspointType.HiddenDefault ? RemoveAfterLosingFocusToSiblingTabAction : null, ConvertTileGroupDescriptions(response, accessPoint, language, screenType, groupId, pageVariables));

		#endregion

		#region Nte2Hub parameters

		private GetNte2HubRequestParameters CreateNte2HubRequestParameters(IApplicationAreaSpecificRequestContext context, PageDefinitionEnumeration pageDefinitionId, UILanguage uiLanguage, Screen screenType) =>
			new GetNte2HubRequestParameters(context)
			{
				ApGroupId = Convert(pageDefinitionId, screenType),
				Screen = screenType,
				LanguageOfUI = uiLanguage
			};

		/// <summary>
		/// Returns null for any page or screen pair not listed, for example Explore on a screen
		/// other than Phone or AppleTv. Only Explore differs between Phone and AppleTv.
		/// </summary>
		internal static Fc_ApGroupId Convert(PageDefinitionEnumeration pageDefinition, Screen screenType)
		{
			Fc_ApGroupId contained = null;

			if (pageDefinition == PageDefinitionEnumeration.Explore)
			{
				if (screenType == Screen.Phone)
				{
					contained = Fc_ApGroupId.Explore;
				}
				else if (screenType == Screen.AppleTv)
				{
					contained = Fc_ApGroupId.ExploreAppleTv;
				}
			}
			else if (pageDefinition == PageDefinitionEnumeration.PassionPointHub)
			{
				if (screenType == Screen.Phone)
				{
					contained = Fc_ApGroupId.PassionPointHub;
				}
				else if (screenType == Screen.AppleTv)
				{
					contained = Fc_ApGroupId.PassionPointHub;
				}
			}
			else if (pageDefinition == PageDefinitionEnumeration.Hub)
			{
				if (screenType == Screen.Phone)
				{
					contained = Fc_ApGroupId.Hub;
				}
				else if (screenType == Screen.AppleTv)
				{
					contained = Fc_ApGroupId.Hub;
				}
			}
			return contained;
		}

		/// <summary>
		/// Creates the Nte2Hub request parameters.
		/// </summary>
		protected GetNte2HubRequestParameters CreateNte2HubRequestParameters(IApplicationAreaSpecificRequestContext context, Dictionary<string, string> parameters, UILanguage uiLanguage, Screen screenType, Fc_ApGroupId groupId)
		{
			// A missing "apExtID" key leaves ApExtId null. All parameters, including apExtID, are
			// also sent as query parameters with one value each.
			parameters.TryGetValue("apExtID", out string apExtId);
			return new GetNte2HubRequestParameters(context)
			{
				ApExtId = apExtId,
				QueryParameters = parameters.ToDictionary(p => p.Key, p => new List<string>() { p.Value }.AsEnumerable()),
				Screen = screenType,
				LanguageOfUI = uiLanguage
			};
		}

		/// <summary>
		/// The account id and device id pair is preferred; the mac address is used only when that
		/// provider is absent or gives null.
		/// </summary>
		private Task<IApplicationAreaSpecificRequestContext> GetApplicationAreaBTARequestContext(CancellationToken? cancellationToken) =>
			_AccountIdAndDeviceIdProvider?.GetValue() is Tuple<string, string> value ? _BtaHubService.GetApplicationAreaBTARequestContext(value.Item1, value.Item2, cancellationToken) : _BtaHubService.GetApplicationAreaBTARequestContext(_MacAddressProvider.GetValue(), cancellationToken);

		#endregion

		#region TileGroup handling

		/// <summary>
		/// Converts the BTA swimlane description into a <see cref="Bellelin.TV.BEPContentManagement.Model.TileGroup.ILayoutStyle"/>.
		/// </summary>
		internal static ILayoutStyle ConvertToLayoutStyle(T_SwimlaneDef swimlane)
		{
			// Checks run in order: hero banner and branded corner win over a named UI class, and a
			// search button query only applies when no UI class is set.
			var uiClass = swimlane.ClientUiClass;

			ILayoutStyle layoutStyle;

			if (SwimlaneSemantics.IsHeroBanner(swimlane))
			{
				layoutStyle = new PredefinedLayoutStyle(LayoutStyleEnumeration.HeroBanner);
			}
			else if (SwimlaneSemantics.IsBrandedCorner(swimlane))
			{
				layoutStyle = new PredefinedLayoutStyle(LayoutStyleEnumeration.BrandedCorner);
			}
			else if (!String.IsNullOrEmpty(uiClass))
			{
				layoutStyle = new UINamedLayoutStyle(uiClass);
			}
			else if (swimlane.ItemQueryName == T_SwimlaneDef.ClientSwimlaneItemQueryNameEnum.UC14SearchButton)
			{
				layoutStyle = new PredefinedLayoutStyle(LayoutStyleEnumeration.EqualWidthFillingChildren);
			}
			else
			{
				layoutStyle = new PredefinedLayoutStyle(LayoutStyleEnumeration.Swimlane);
			}

			return layoutStyle;
		}

		#endregion

		#region GetNextSetOfTiles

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

		/// <summary>
		/// Returns null for predefined parent pages; localization then runs without page variables.
		/// </summary>
		private static Dictionary<string, string> GetPageVariables(TileGroup tileGroup) =>
			(tileGroup.Definition.ParentPage.Identifier as NamedPageDefinitionIdentifier)?.Parameters;

		#endregion
	}
}
