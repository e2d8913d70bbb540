/*
 * Looks up replay stream info for a BEP broadcast. It pulls a schedule trail id out of the
 * broadcast identifier and builds an application-area request context from the client and network
 * type. It checks the requested account against that context, fetches the channel through
 * BTAFacade, then calls the replay SDK. The SDK reply is converted together with the supported
 * streaming configurations. Which public constructor was used decides which provider exists, and
 * so which application area the instance can serve.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Factory;
using Bellelin.BTA.Model;
using Bellelin.Core.Container;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Specifications.W3C.XmlSchema;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TV.Replay.SDK.API.Model;
using Bellelin.TV.Replay.SDK.API.Service;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.API.Service.Models;
using Bellelin.TVReplay.Implementation.BEP.Integration;
using Bellelin.TVReplay.Implementation.TaskBased.FactoryPattern;
using Bellelin.TVReplay.Implementation.TaskBased.InformationModel;
using Bellelin.TVReplay.Implementation.TaskBased.Services.Integration.BTA;
using Error = Bellelin.TVReplay.API.InformationModel.Error;
using Geolocation = Bellelin.TV.Replay.SDK.API.Model.Geolocation;

namespace Bellelin.TVReplay.Implementation.TaskBased.Services.Integration.µService
{
	internal class ReplayStreamInfoService : BaseReplayStreamInfoService
	{
		private readonly IReplayService                                                                                                   _ReplaySDKService;
		private readonly IGlobalDataService                                                                                               _BTAGlobalDataService;
		/// <summary>
		/// At most one of these two providers is set, depending on the constructor. The other stays
		/// null, and GetApplicationAreaBTARequestContext checks for that null.
		/// </summary>
		private readonly IValueProvider<string>                                                                                           _MacAddressProvider;
		private readonly IValueProvider<Tuple<string, string>>                                                                            _AccountIdAndDeviceIdProvider;
		private readonly IConverter<Tuple<IReplayResponse, IReadOnlyList<StreamingConfiguration>>, ReplayStreamInfoResponse> _MicroServiceReplayResponseToReplayStreamInfoResponseConverter;
		private readonly IConverter<Tuple<ClientType, NetworkType>, ApplicationArea>                                                      _ClientTypeAndNetworkTypeToApplicationAreaConverter;

		/// <summary>
		/// The private constructor runs first and null-checks the shared dependencies, using the
		/// singleton client/network-to-area converter. This body then requires the MAC address
		/// provider.
		/// </summary>
		protected internal ReplayStreamInfoService(IReplayService replaySDKService, IGlobalDataService btaGlobalDataService, IValueProvider<string> macAddressProvider, IConverter<Tuple<IReplayResponse, IReadOnlyList<StreamingConfiguration>>, ReplayStreamInfoResponse> microServiceReplayResponseToReplayStreamInfoResponseConverter) : this(replaySDKService, btaGlobalDataService, microServiceReplayResponseToReplayStreamInfoResponseConverter, SingletonFactory.ClientTypeAndNetworkTypeToApplicationAreaConverter)
		{
			_MacAddressProvider = macAddressProvider ?? throw new ArgumentNullException(nameof(macAddressProvider));
		}

		/// <summary>
		/// Same as the constructor above, but this instance gets the account-and-device-id provider
		/// instead of a MAC address provider.
		/// </summary>
		protected internal ReplayStreamInfoService(IReplayService replaySDKService, IGlobalDataService btaGlobalDataService, IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider, IConverter<Tuple<IReplayResponse, IReadOnlyList<StreamingConfiguration>>, ReplayStreamInfoResponse> microServiceReplayResponseToReplayStreamInfoResponseConverter) : this(replaySDKService, btaGlobalDataService, microServiceReplayResponseToReplayStreamInfoResponseConverter, SingletonFactory.ClientTypeAndNetworkTypeToApplicationAreaConverter)
		{
			_AccountIdAndDeviceIdProvider = accountIdAndDeviceIdProvider ?? throw new ArgumentNullException(nameof(accountIdAndDeviceIdProvider));
		}

		private ReplayStreamInfoService(IReplayService replaySDKService, IGlobalDataService btaGlobalDataService, IConverter<Tuple<IReplayResponse, IReadOnlyList<StreamingConfiguration>>, ReplayStreamInfoResponse> microServiceReplayResponseToReplayStreamInfoResponseConverter, IConverter<Tuple<ClientType, NetworkType>, ApplicationArea> clientTypeAndNetworkTypeToApplicationAreaConverter)
		{
			_ReplaySDKService                                      = replaySDKService ?? throw new ArgumentNullException(nameof(replaySDKService));
			_BTAGlobalDataService                                  = btaGlobalDataService ?? throw new ArgumentNullException(nameof(btaGlobalDataService));
			_MicroServiceReplayResponseToReplayStreamInfoResponseConverter = microServiceReplayResponseToReplayStreamInfoResponseConverter ?? throw new ArgumentNullException(nameof(microServiceReplayResponseToReplayStreamInfoResponseConverter));
			_ClientTypeAndNetworkTypeToApplicationAreaConverter    = clientTypeAndNetworkTypeToApplicationAreaConverter ?? throw new ArgumentNullException(nameof(clientTypeAndNetworkTypeToApplicationAreaConverter));
		}

		protected override async Task<ReplayStreamInfoResponse> GetInfoForClient(BroadcastIdentifier broadcastId, ChannelIdentifier channelId, BEPAccountIdentifier accountId, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, BEPClientIdentifier clientId, ClientType clientType, NetworkType networkType, string ipAddress, GeographicLocation geolocation, CancellationToken? cancellationToken)
		{
			if (broadcastId == null)
				throw new ArgumentNullException(nameof(broadcastId));

			ulong scheduleTrailId;
			// Only BEP identifiers carry the schedule data needed to build the replay request; any
			// other identifier type is rejected.
			if (!(broadcastId is BEPBroadcastIdentifier bepBroadcastId))
				throw new ArgumentException("BroadcastId is not in a valid format.");

			// In appointment mode the identifier wraps a program/schedule pair, and the trail id
			// is read from the schedule.
			if (bepBroadcastId.Containment == BEPBroadcastIdentifier.ContainmentMode.AppointmentId)
			{
				ScheduleDetailv2 schedule = ((IContainer<Tuple<ProgramDetailv2, ScheduleDetailv2>>) bepBroadcastId).ContainedItem.Item2 ?? throw new ArgumentException("ScheduleDetailv2 is missing from the identifier.", nameof(broadcastId));
				scheduleTrailId = schedule.ScheduleTrailId;
			}
			else if (bepBroadcastId.Containment == BEPBroadcastIdentifier.ContainmentMode.ContentId)
			{
				Airing dvbInfo = ((IContainer<Tuple<ProgramDetailv2, Airing>>) bepBroadcastId).ContainedItem.Item2 ?? throw new ArgumentException("Airing is missing from the identifier.", nameof(broadcastId));
				// In content mode the trail id comes from the airing, and a missing SchTrailId
				// becomes 0 instead of an error.
				scheduleTrailId = dvbInfo.SchTrailId ?? default(ulong);
			}
			else
			{
				throw new ArgumentException("broadcastId is missing the BEP data.");
			}

			Tuple<T_Channel, IEnumerable<ChannelSubscription_v410>> channelInfo;
			try
			{
				var btaApplicationContext = await GetApplicationAreaBTARequestContext(clientType, networkType).ConfigureAwait(false);

				// The account check runs before the channel lookup, so a request for a foreign
				// account fails without a BTA call.
				ValidateAccount(accountId, btaApplicationContext);

				channelInfo = await BTAFacade.GetChannel(channelId.GetId(), _BTAGlobalDataService, btaApplicationContext, cancellationToken).ConfigureAwait(false);
			}
			catch (MissingProviderForGivenAreaException exception)
			{
				// The area-level exception is rethrown as one phrased in client and network type
				// terms, keeping the original parameter name.
				throw new MissingProviderForGivenConsumptionContextException(clientType, networkType, exception.ParamName);
			}

			// An unknown channel is reported as an error response, not an exception. A
			// FallbackReplayStreamInfoService wrapping this service would then go on to its next
			// service.
			if (channelInfo == null)
				return new ErrorReplayStreamInfoResponse(Error.UnknownChannel);

			ReplayRequest replayRequest = CreateGetReplayRequest(channelInfo.Item1, accountId, scheduleTrailId, clientId, ipAddress, geolocation);

			var getReplayResponse = await _ReplaySDKService.GetReplay(replayRequest, cancellationToken).ConfigureAwait(false);

			return _MicroServiceReplayResponseToReplayStreamInfoResponseConverter.Convert(Tuple.Create(getReplayResponse, supportedStreamingConfigurations));
		}

		/// <summary>
		/// The replay request is built from the channel, account, airing and device. The optional
		/// IP address and geolocation become null when absent.
		/// </summary>
		protected virtual ReplayRequest CreateGetReplayRequest(T_Channel channel, BEPAccountIdentifier accountId, ulong scheduleTrailId, BEPClientIdentifier clientIdentifier, string ipAddress, GeographicLocation geolocation)
		{
			if (accountId == null)
				throw new ArgumentNullException(nameof(accountId));

			if (clientIdentifier == null)
				throw new ArgumentNullException(nameof(clientIdentifier));

			// The airing id is the trail id rendered as decimal text; for example, 4711 becomes
			// "4711".
			return new ReplayRequest(new AccountId(accountId.GetAccountId().ToString()),
			                         new AiringId(scheduleTrailId.ToString()),
			                         (channel.IsHdContents ?? false) ? VideoQuality.HD : VideoQuality.SD,
			                         new Playout(new DeviceId(clientIdentifier.GetDeviceId()),
			                                     ipAddress == null ? null : new IpAddress(ipAddress),
			                                     geolocation == null ? null : new Geolocation(geolocation.Latitude, geolocation.Longitude)));
		}

		private Task<IApplicationAreaSpecificRequestContext> GetApplicationAreaBTARequestContext(ClientType clientType, NetworkType networkType)
		{
			var macAddressProvider          = _MacAddressProvider;
			var accountIdAndDeviceIdProvider = _AccountIdAndDeviceIdProvider;

			// The area comes from the client and network type. Only Fixed and Mobile are checked
			// for a matching provider here; any other area goes straight to the utility.
			ApplicationArea applicationArea = _ClientTypeAndNetworkTypeToApplicationAreaConverter.Convert(Tuple.Create(clientType, networkType));

			// For example, an instance built with the account/device provider that gets a request
			// mapping to Fixed fails here with "MacAddressProvider".
			if (applicationArea == ApplicationArea.Fixed && macAddressProvider == null)
				throw new MissingProviderForGivenConsumptionContextException(clientType, networkType, "MacAddressProvider");

			if (applicationArea == ApplicationArea.Mobile && accountIdAndDeviceIdProvider == null)
				throw new MissingProviderForGivenConsumptionContextException(clientType, networkType, "AccountIdAndDeviceIdProvider");

			return Utility.GetApplicationAreaSpecificRequestContext(applicationArea, macAddressProvider, accountIdAndDeviceIdProvider);
		}

		private static void ValidateAccount(BEPAccountIdentifier accountId, IApplicationAreaSpecificRequestContext btaApplicationContext)
		{
			// Only CPD contexts carry an active account to compare, so requests under other
			// context types skip this check.
			if (btaApplicationContext is CPDAreaSpecificRequestContext cpdAreaRequestContext)
			{
				T_ID currentAccountId = cpdAreaRequestContext.AccountId;
				T_ID requestedAccountId = accountId.GetAccountId();
				// Both ids are cast to integer before comparing, so the check is on their numeric
				// value; any mismatch rejects the request.
				if ((integer) currentAccountId != (integer) requestedAccountId)
					throw new InvalidOperationException($"Requests for another account ({requestedAccountId}) than the currently active account ({currentAccountId}) is not permitted.");
			}
		}
	}
}
