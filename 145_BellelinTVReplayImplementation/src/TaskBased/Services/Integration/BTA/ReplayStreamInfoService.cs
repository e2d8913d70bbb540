using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Factory;
using Bellelin.BTA.Model;
using Bellelin.BTA.Semantics;
using Bellelin.BTA.Services;
using Bellelin.Core.Container;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TVCDN.Bridge.TaskBased;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.API.Service.Models;
using Bellelin.TVReplay.Implementation.BEP.Integration;
using Bellelin.TVReplay.Implementation.TaskBased.FactoryPattern;
using Bellelin.TVReplay.Implementation.TaskBased.InformationModel;

using Error = Bellelin.TVReplay.API.InformationModel.Error;
using ClientType = Bellelin.TVReplay.API.InformationModel.ClientType;


namespace Bellelin.TVReplay.Implementation.TaskBased.Services.Integration.BTA
{
	/// <summary>
	/// Provides an implementation for IReplayStreamInfoService using BTA.
	/// </summary>
	internal class ReplayStreamInfoService : BaseReplayStreamInfoService
	{
		/// <summary>
		/// The service calling BTA to check the entitlements.
		/// </summary>
		private readonly IEntitlementService _EntitlementService;

		#region AST

		/// <summary>
		/// the BTA service providing the information about accounts.
		/// </summary>
		private readonly IAccountInfoService _AccountInfoService;

		/// <summary>
		/// The BTA service providing the season.
		/// </summary>
		private readonly IGlobalDataService _BTAGlobalDataService;

		#endregion

		/// <summary>
		/// The service calling the BTA service to convert the BTA parameter of the BEP broadcast to an EPG ProgramReference.
		/// </summary>
		private readonly IEPGService _EPGService;

		/// <summary>
		/// The service providing the current date and time.
		/// </summary>
		private readonly ITimeService _TimeService;

		/// <summary>
		/// The converter of <see cref="IConverter{Tuple{GetUrlResult, GetGlobalDataResult, IReadOnlyList{StreamingConfiguration}}, ReplayStreamInfoResponse}"/>
		/// from BTA to the SDK standard.
		/// </summary>
		private readonly IConverter<Tuple<GetUrlResult, GetGlobalDataResult, IReadOnlyList<StreamingConfiguration>>, ReplayStreamInfoResponse> _BTAGetUrlResultToReplayStreamInfoResponseConverter;

		/// <summary>
		/// The provider for the MAC address in case the application area is STB.
		/// </summary>
		private readonly IValueProvider<string> _MacAddressProvider;

		/// <summary>
		/// The provider for the account ID and device ID in case the application area is STB.
		/// </summary>
		private readonly IValueProvider<Tuple<String, String>> _AccountIdAndDeviceIdProvider;

		/// <summary>
		/// The converter to convert the individual parameters describing the user (client type and network type) into an BTA application area for the
		/// BTA requests.
		/// </summary>
		private readonly IConverter<Tuple<ClientType, NetworkType>, ApplicationArea> _ClientTypeAndNetworkTypeToApplicationAreaConverter;

		/// <summary>
		/// The number of simultaneous calls which is made in parallel to the EPG Service.
		/// </summary>
		internal const int NumberOfSimultaneousEPGCalls = 5;

		/// <summary>
		/// Initializes a new instance of the <see cref="ReplayStreamInfoService" /> class with the specified providers and BTA services for STBs.
		/// </summary>
		/// <param name="entitlementService">The service calling BTA to check the entitlements.</param>
		/// <param name="epgService">The service calling the BTA service to convert the BTA parameter of the BEP broadcast to an EPG ProgramReference.</param>
		/// <param name="accountInfoService">The BTA service providing the information about accounts.</param>
		/// <param name="btaGlobalDataService">The BTA service providing the information season information.</param>
		/// <param name="timeService">Provider for current Date and time service.</param>
		/// <param name="macAddressProvider">The provider for the MAC address in case the application area is STB.</param>
		/// <param name="btaGetUrlResultToReplayStreamInfoResponseConverter">The converter of
		///   <see cref="ReplayStreamInfoResponse" /> from BTA to the SDK standard.
		///  </param>
		internal ReplayStreamInfoService(IEntitlementService entitlementService, IEPGService epgService, IAccountInfoService accountInfoService,
			IGlobalDataService btaGlobalDataService, ITimeService timeService, IValueProvider<String> macAddressProvider,
			IConverter<Tuple<GetUrlResult, GetGlobalDataResult, IReadOnlyList<StreamingConfiguration>>, ReplayStreamInfoResponse>
				btaGetUrlResultToReplayStreamInfoResponseConverter) : this(entitlementService, epgService,
			accountInfoService, btaGlobalDataService, timeService, btaGetUrlResultToReplayStreamInfoResponseConverter,
			SingletonFactory.ClientTypeAndNetworkTypeToApplicationAreaConverter)
		{
			// Only the STB constructor sets this provider; its non-null value is what later
			// selects the STB application area, so the CPD provider stays null here.
			_MacAddressProvider = macAddressProvider ?? throw new ArgumentNullException(nameof(macAddressProvider));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ReplayStreamInfoService" /> class with the specified providers and BTA services for CPDs.
		/// </summary>
		/// <param name="entitlementService">The service calling BTA to check the entitlements.</param>
		/// <param name="epgService">The service calling the BTA service to convert the BTA parameter of the BEP broadcast to an EPG ProgramReference.</param>
		/// <param name="accountInfoService">The BTA service providing the information about accounts.</param>
		/// <param name="btaGlobalDataService">The BTA service providing the information season information.</param>
		/// <param name="timeService">Provider for current Date and time service.</param>
		/// <param name="accountIdAndDeviceIdProvider">The provider for the account ID and device ID in case the application area is CPD.</param>
		/// <param name="btaGetUrlResultToReplayStreamInfoResponseConverter">The converter of
		///   <see cref="ReplayStreamInfoResponse" /> from BTA to the SDK standard.
		///  </param>
		internal ReplayStreamInfoService(IEntitlementService entitlementService, IEPGService epgService, IAccountInfoService accountInfoService,
			IGlobalDataService btaGlobalDataService, ITimeService timeService, IValueProvider<Tuple<String, String>> accountIdAndDeviceIdProvider,
			IConverter<Tuple<GetUrlResult, GetGlobalDataResult, IReadOnlyList<StreamingConfiguration>>, ReplayStreamInfoResponse>
				btaGetUrlResultToReplayStreamInfoResponseConverter) : this(entitlementService, epgService,
			accountInfoService, btaGlobalDataService, timeService, btaGetUrlResultToReplayStreamInfoResponseConverter,
			SingletonFactory.ClientTypeAndNetworkTypeToApplicationAreaConverter)
		{
			// Only the CPD constructor sets this provider; the MAC address provider stays null,
			// which makes the request context resolve to the CPD application area.
			_AccountIdAndDeviceIdProvider = accountIdAndDeviceIdProvider ?? throw new ArgumentNullException(nameof(accountIdAndDeviceIdProvider));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ReplayStreamInfoService" /> class with the specified providers and BTA services.
		/// </summary>
		/// <param name="entitlementService">The service calling BTA to check the entitlements.</param>
		/// <param name="epgService">The service calling the BTA service to convert the BTA parameter of the BEP broadcast to an EPG ProgramReference.</param>
		/// <param name="accountInfoService">The BTA service providing the information about accounts.</param>
		/// <param name="btaGlobalDataService">The BTA service providing the information season information.</param>
		/// <param name="timeService">Provider for current Date and time service.</param>
		/// <param name="btaGetUrlResultToReplayStreamInfoResponseConverter">The converter of
		///   <see cref="ReplayStreamInfoResponse" /> from BTA to the SDK standard.
		///  </param>
		/// <param name="clientTypeAndNetworkTypeToApplicationAreaConverter">The converter to convert the individual parameters describing the user
		///   (client type and network type) into an BTA application area for the BTA requests.
		///  </param>
		private ReplayStreamInfoService(IEntitlementService entitlementService, IEPGService epgService,
			IAccountInfoService accountInfoService, IGlobalDataService btaGlobalDataService, ITimeService timeService,
			IConverter<Tuple<GetUrlResult, GetGlobalDataResult, IReadOnlyList<StreamingConfiguration>>, ReplayStreamInfoResponse>
				btaGetUrlResultToReplayStreamInfoResponseConverter,
			IConverter<Tuple<ClientType, NetworkType>, ApplicationArea> clientTypeAndNetworkTypeToApplicationAreaConverter)
		{
			// Each collaborator is required, so a missing one fails at construction rather than on
			// the first playback request.
			_EntitlementService = entitlementService ?? throw new ArgumentNullException(nameof(entitlementService));
			_EPGService = epgService ?? throw new ArgumentNullException(nameof(epgService));
			_AccountInfoService = accountInfoService ?? throw new ArgumentNullException(nameof(accountInfoService));
			_BTAGlobalDataService = btaGlobalDataService ?? throw new ArgumentNullException(nameof(btaGlobalDataService));
			_TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
			_BTAGetUrlResultToReplayStreamInfoResponseConverter = btaGetUrlResultToReplayStreamInfoResponseConverter ?? throw new ArgumentNullException(nameof(btaGetUrlResultToReplayStreamInfoResponseConverter));
			// The public constructors always pass the shared singleton converter here, so only
			// this private constructor accepts a different one.
			_ClientTypeAndNetworkTypeToApplicationAreaConverter = clientTypeAndNetworkTypeToApplicationAreaConverter ?? throw new ArgumentNullException(nameof(clientTypeAndNetworkTypeToApplicationAreaConverter));
		}

		/// <summary>
		/// Gets the Info necessary to initialize the playback session for a specific client.
		/// </summary>
		/// <param name="broadcastId">The unique identifier of the broadcast.</param>
		/// <param name="channelId">The unique identifier of the channel of the broadcast.</param>
		/// <param name="accountId">The unique identifier of the account.</param>
		/// <param name="supportedStreamingConfigurations">The streaming configurations supported.</param>
		/// <param name="clientId">The identifier of the client requesting the playback session information.</param>
		/// <param name="clientType">The type of client itself (e.g., <see cref="ClientType.Stb"/> or <see cref="ClientType.MobileTablet"/>).
		///   Is provided by the player and the value is derived from
		/// </param>
		/// <param name="networkType">The connection type used to connect to the service (e.g., <see cref="NetworkType.Home"/> or <see cref="NetworkType.Mobile"/>).
		/// </param>
		/// <param name="ipAddress">The IP address of the client requesting the playback session information.</param>
		/// <param name="geolocation">The geographic location of the client device.</param>
		/// <param name="cancellationToken">The token to be able to cancel the operation.</param>
		/// <returns>
		///   <see cref="ReplayStreamInfoResponse"/> Info for the replay session to be initialized on the client.
		/// </returns>
		protected override async Task<ReplayStreamInfoResponse> GetInfoForClient(BroadcastIdentifier broadcastId, ChannelIdentifier channelId, BEPAccountIdentifier accountId, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, BEPClientIdentifier clientId, ClientType clientType, NetworkType networkType, string ipAddress, GeographicLocation geolocation, CancellationToken? cancellationToken)
		{
			#region Extract the general Identifiers from the BEP Broadcast ID

			String longExtId;
			String programReference;
			DateTime startDateTime;

			// Checked before the type test so a null ID reports ArgumentNullException instead of
			// the generic format error below.
			if (broadcastId == null)
			{
				throw new ArgumentNullException(nameof(broadcastId));
			}

			// Only BEP broadcast IDs carry the channel, program reference and start time needed
			// for the back-end calls; any other identifier type is rejected.
			if (!(broadcastId is BEPBroadcastIdentifier bepBroadcastIdentifier))
			{
				throw new ArgumentException("BroadcastId is not in a valid format.");
			}

			// Both containment modes yield the same three values, just from different detail
			// objects; any other mode has no BEP data to read.
			switch (bepBroadcastIdentifier.Containment)
			{
				case BEPBroadcastIdentifier.ContainmentMode.Containment:
					// The cast relies on the Containment mode guaranteeing the contained item is a
					// program and schedule pair; a mismatch throws InvalidCastException.
					var scheduleIdentifier = ((IContainer<Tuple<ProgramDetailv2, ScheduleDetailv2>>)bepBroadcastIdentifier).ContainedItem;

					// A missing half of the pair is reported against broadcastId so callers see
					// which argument was malformed.
					var programDetailv2 = scheduleIdentifier.Item1 ?? throw new ArgumentException("ProgramDetailv2 is missing from the identifier.", nameof(broadcastId));
					var scheduleDetailv2 = scheduleIdentifier.Item2 ?? throw new ArgumentException("ScheduleDetailv2 is missing from the identifier.", nameof(broadcastId));

					longExtId = scheduleDetailv2.ChannelExternalId;
					programReference = programDetailv2.Reference;
					startDateTime = scheduleDetailv2.ProgramStartTime;

					break;
				case BEPBroadcastIdentifier.ContainmentMode.ContainmentAiring:
					// In this mode the pair holds an Airing instead of a schedule, so channel ID
					// and start time come from the airing.
					var airingIdentifier = ((IContainer<Tuple<ProgramDetailv2, Airing>>)bepBroadcastIdentifier).ContainedItem;

					var programDetailv21 = airingIdentifier.Item1 ?? throw new ArgumentException("ProgramDetailv2 is missing from the identifier.", nameof(broadcastId));
					var airing = airingIdentifier.Item2 ?? throw new ArgumentException("Airing is missing from the identifier.", nameof(broadcastId));

					longExtId = airing.ChannelExtId;
					programReference = programDetailv21.Reference;
					startDateTime = airing.StartDateTime;

					break;
				default:
					throw new ArgumentException("broadcastId is missing the BEP data.");
			}

			#endregion

			try
			{
				// The context must exist before account validation, because only a CPD context
				// carries an account ID to compare against.
				var btaRequestContext = await GetExecutingApplicationAreaBTARequestContext().ConfigureAwait(false);

				// Runs before any back-end call so a request for a foreign account fails fast
				// without contacting the back end.
				ValidateAccount(accountId, btaRequestContext);

				var applicationArea = _ClientTypeAndNetworkTypeToApplicationAreaConverter.Convert(new Tuple<ClientType, NetworkType>(
					clientType, networkType));

				// Channel lookup and global data are started together and awaited separately, so
				// the global data request overlaps the channel wait.
				var getChannelTask = BTAFacade.GetChannel(longExtId, _BTAGlobalDataService, btaRequestContext, cancellationToken);
				var getEntitlementGlobalDataTask = BTAFacade.GetGlobalData(_BTAGlobalDataService, btaRequestContext, cancellationToken);

				var channel = await getChannelTask.ConfigureAwait(false);

				// An unknown channel is returned as an error response rather than thrown, and the
				// global data task already started is left unawaited.
				if (channel == null)
				{
					return new ErrorReplayStreamInfoResponse(Error.ChannelNotFound);
				}

				var entitlementGlobalData = await getEntitlementGlobalDataTask.ConfigureAwait(false);
				var btaResponse = entitlementGlobalData.Response.BTAResponse;
				// The returned window is discarded; the call is kept for the entitlement checks it
				// performs on the channel, and any exception it raises stops the request before a
				// URL is fetched.
				ReplaySemantics.GetEntitledReplayWindow(applicationArea, channel.Item1, btaResponse, channel.Item2, false);

				// A second global data request is issued for the URI options, independent of the
				// one used for the entitlement window.
				var getGlobalDataForUriOptionsTask = BTAFacade.GetGlobalData(_BTAGlobalDataService, btaRequestContext, cancellationToken);
				var getUrlTask = BTAFacade.GetUrl(longExtId, programReference, startDateTime, _EntitlementService, btaRequestContext, cancellationToken);

				// Awaiting both together lets the reads of Result below complete without blocking;
				// a failure in either task surfaces here.
				await Task.WhenAll(getGlobalDataForUriOptionsTask, getUrlTask).ConfigureAwait(false);

				var getGlobalDataResult = getGlobalDataForUriOptionsTask.Result;
				var urlResult = getUrlTask.Result;

				// The converter combines the URL, the global data and the client's supported
				// configurations into the SDK response.
				return _BTAGetUrlResultToReplayStreamInfoResponseConverter.Convert(Tuple.Create<GetUrlResult, GetGlobalDataResult, IReadOnlyList<StreamingConfiguration>>(urlResult, getGlobalDataResult, supportedStreamingConfigurations));
			}
			catch (MissingProviderForGivenAreaException missingProviderForGivenAreaException)
			{
				// The area-level exception is rewrapped with client and network type so the caller
				// sees which consumption context lacks a provider.
				throw new MissingProviderForGivenConsumptionContextException(clientType, networkType, missingProviderForGivenAreaException.ParamName);
			}
		}

		/// <summary>
		/// Gets the application area specific BTA request context with the providers which are expecting the current application area.
		/// <para> If application area is STB first provider is for macAddress next one is for userProfileId. If application area is CPD only account and device
		///   are needed.
		/// </para>
		/// </summary>
		/// <exception cref="InvalidOperationException">Throws <see cref="InvalidOperationException" /> when the current application area is not known in the
		///   providers.
		/// </exception>
		/// <returns>
		///   <see cref="IApplicationAreaSpecificRequestContext" /> the context.
		/// </returns>
		private Task<IApplicationAreaSpecificRequestContext> GetExecutingApplicationAreaBTARequestContext() =>
			Utility.GetApplicationAreaSpecificRequestContext(
				_MacAddressProvider != null ?
					ApplicationArea.STB :
					ApplicationArea.CPD,
				_MacAddressProvider,
				_AccountIdAndDeviceIdProvider);

		/// <summary>
		/// Validates that the BTA request can be performed with the requested account ID.
		/// </summary>
		/// <param name="accountId">The account identifier.</param>
		/// <param name="btaApplicationContext">The BTA application context.</param>
		/// <exception cref="InvalidOperationException">Thrown when the account ID isn't compatible with the current BTA context.</exception>
		private static void ValidateAccount(BEPAccountIdentifier accountId, IApplicationAreaSpecificRequestContext btaApplicationContext)
		{
			// STB contexts carry no account ID, so only CPD requests are checked against the
			// active account.
			if (btaApplicationContext is CPDAreaSpecificRequestContext cpdAreaSpecificRequestContext)
			{
				var btaAccountId = cpdAreaSpecificRequestContext.AccountId;
				var requestAccountId = accountId.GetAccountId();
				// Mismatch means the caller asked for an account other than the one the device is
				// signed in as.
				if (btaAccountId != requestAccountId)
				{
					throw new InvalidOperationException($"Requests for another account ({requestAccountId}) than the currently active account ({btaAccountId}) is not permitted.");
				}
			}
		}
	}
}
