/*
 * Holds the injected BTA, replay and value-provider dependencies, and the helpers that turn page
 * definitions into Nte2Hub request parameters and turn Nte2Hub responses into tabs and layout
 * styles. Both public constructors chain into a private one that null-checks the shared
 * dependencies, then each stores its own identity provider. Page identifiers come in two kinds:
 * predefined ones resolve to a group id through a page-and-screen table, while named ones carry
 * the group id and a parameter dictionary. Parameters are copied before use, and a response's
 * access points must pass the type-count check before they are turned into tabs.
 */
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
		/// <summary>
		/// Assigned by the mac-address constructor; it stays null when the account-and-device
		/// constructor is used.
		/// </summary>
		private readonly IValueProvider<string> _MacAddressProvider;
		/// <summary>
		/// Assigned by the account-and-device constructor; it stays null when the mac-address
		/// constructor is used, so at most one of the two identity providers is set.
		/// </summary>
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
			// The chained private constructor runs first, so a null shared dependency is reported
			// before a null mac address provider.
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
		/// Checks each shared dependency against null in the order written, so when several are
		/// null the exception names the first in that order.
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

		#region PageDefinition <-> Nte2Hub conversions

		/// <summary>
		/// Returns a new dictionary in every case, so callers may add or change entries without
		/// touching the identifier's own Parameters. The copy constructor uses the default string
		/// comparer, not whatever comparer the source dictionary had.
		/// </summary>
		private static Dictionary<string, string> CreateDeepCopyOfParametersFromPageIdentifier(IPageDefinitionIdentifier id)
		{
			Dictionary<string, string> parameters = null;
			if (id is NamedPageDefinitionIdentifier namedPageIdentifier)
			{
				parameters = namedPageIdentifier.Parameters;
			}

			// A named identifier with null Parameters and any non-named identifier both end up
			// here with an empty dictionary.
			if (parameters is null)
			{
				parameters = new Dictionary<string, string>();
			}
			else
			{
				parameters = new Dictionary<string, string>(parameters);
			}

			return parameters;
		}

		/// <summary>
		/// Predefined identifiers go through the page-and-screen table, which can yield null for
		/// unmapped combinations. Named identifiers must implement IContainer&lt;Fc_ApGroupId&gt;,
		/// or the cast throws InvalidCastException. Any other identifier type throws
		/// InvalidOperationException.
		/// </summary>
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
			throw new InvalidOperationException("No groupId found for " + pageIdentifier.GetType().Name);
		}

		/// <summary>
		/// The tile group's identifier must implement IContainer&lt;Fc_ApGroupId&gt;, or the cast
		/// throws InvalidCastException.
		/// </summary>
		private static Fc_ApGroupId GetGroupId(TileGroup tileGroup) =>
			((IContainer<Fc_ApGroupId>)tileGroup.Definition.TileGroupIdentifier).ContainedItem;

		/// <summary>
		/// Accepts exactly two shapes. One is a single PageGroup with no Page, where SubPage and
		/// HiddenDefault entries are allowed in any number. The other is no PageGroup, exactly one
		/// Page and no SubPage or HiddenDefault. Other access point types are not counted. Example:
		/// 1 PageGroup plus 2 SubPages passes, while 0 PageGroup, 1 Page and 1 SubPage throws on
		/// the SubPage check.
		/// </summary>
		internal static void ValidateBTAResponseOnAccessPointType(BTAResponseGetNte2Hub response)
		{
			T_AccesspointList accessPoints = response.Accesspoints;
			if (accessPoints is null)
			{
				throw new BTADataException("Cannot handle a BTA response with no accesspoints defined.", response);
			}
			var pageGroup = accessPoints.Count(a => a.AccesspointType == AccesspointType.PageGroup);
			var page = accessPoints.Count(a => a.AccesspointType == AccesspointType.Page);
			var subPageOrHidden = accessPoints.Count(a => a.AccesspointType == AccesspointType.SubPage || a.AccesspointType == AccesspointType.HiddenDefault);

			// Without a PageGroup, SubPage and HiddenDefault entries are rejected first, then the
			// Page count must be exactly one.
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
				// With a PageGroup present, SubPage and HiddenDefault counts are not checked.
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

		/// <summary>
		/// Only HiddenDefault access points get RemoveAfterLosingFocusToSiblingTabAction; every
		/// other type gets a null action. The tab's tile groups are built by
		/// ConvertTileGroupDescriptions from the same arguments.
		/// </summary>
		internal static Tab ConvertAccessPointToTab(BTAResponseGetNte2Hub response, T_Accesspoint accessPoint, UILanguage language, Screen screenType, Fc_ApGroupId groupId, Dictionary<string, string> pageVariables) =>
			new Tab(LocalSwimlaneSemantics.GetLocalizedDisplayName(accessPoint.DisplayNames, language), accessPoint.AccesspointType == AccesspointType.HiddenDefault ? RemoveAfterLosingFocusToSiblingTabAction : null, ConvertTileGroupDescriptions(response, accessPoint, language, screenType, groupId, pageVariables));

		#endregion

		#region Nte2Hub parameters

		/// <summary>
		/// Used for predefined pages: it sets ApGroupId from the page-and-screen table and no
		/// ApExtId or query parameters. The named-page overload below does the opposite.
		/// </summary>
		private GetNte2HubRequestParameters CreateNte2HubRequestParameters(IApplicationAreaSpecificRequestContext context, PageDefinitionEnumeration pageDefinitionId, UILanguage uiLanguage, Screen screenType) =>
			new GetNte2HubRequestParameters(context)
			{
				ApGroupId = Convert(pageDefinitionId, screenType),
				Screen = screenType,
				LanguageOfUI = uiLanguage
			};

		/// <summary>
		/// Explore maps to a different group per screen, while PassionPointHub and Hub map to the
		/// same group on Phone and AppleTv. Example: Explore with AppleTv gives ExploreAppleTv,
		/// Explore with Phone gives Explore. Any other page definition or screen returns null.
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
			// When the key is absent, apExtId is left null. The lookup uses the dictionary's own
			// key comparer.
			parameters.TryGetValue("apExtID", out string apExtId);
			// Every entry, apExtID included, is also sent as a single-value query parameter.
			// Example: {"apExtID":"x","a":"b"} gives ApExtId "x" and QueryParameters
			// {"apExtID":["x"],"a":["b"]}.
			return new GetNte2HubRequestParameters(context)
			{
				ApExtId = apExtId,
				QueryParameters = parameters.ToDictionary(p => p.Key, p => new List<string>() { p.Value }.AsEnumerable()),
				Screen = screenType,
				LanguageOfUI = uiLanguage
			};
		}

		#endregion

		#region TileGroup handling

		/// <summary>
		/// Converts the BTA swimlane description into a <see cref="Bellelin.TV.BEPContentManagement.Model.TileGroup.ILayoutStyle"/>.
		/// </summary>
		internal static ILayoutStyle ConvertToLayoutStyle(T_SwimlaneDef swimlane)
		{
			var uiClass = swimlane.ClientUiClass;

			ILayoutStyle layoutStyle;

			// The order of checks sets priority. Hero banner and branded corner win even when
			// ClientUiClass is set. The search-button query name is only considered when
			// ClientUiClass is null or empty, and Swimlane is the fallback.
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
		/// Returns the named page's live Parameters dictionary, not a copy, so changes made through
		/// it reach the page identifier. Pages with a non-named identifier yield null.
		/// </summary>
		private static Dictionary<string, string> GetPageVariables(TileGroup tileGroup) =>
			(tileGroup.Definition.ParentPage.Identifier as NamedPageDefinitionIdentifier)?.Parameters;

		#endregion
	}
}
