/*
 * Opens a live streaming session for a channel. It first asks LiveStreamingUrlProvider for a URL
 * keyed by the channel's string id. If a URL comes back, it wraps that URL and the channel in a
 * StreamingSessionForOTTChannel. If the provider returns null, it hands the call unchanged to the
 * inherited OpenStreamingSession. Every constructor dependency except the URL provider is passed
 * straight to the base class, which supplies that fallback path.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Services;
using Bellelin.Core.Conversion;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Identification;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.Player.API;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.TaskBased;

namespace Bellelin.TV.Application.Services.StreamingSession
{
	/// <summary>
	/// Only the channel overload of OpenStreamingSession is overridden here; the base class keeps
	/// all other behaviour.
	/// </summary>
	public class PlayerLiveStreamingSessionService : PlayerStreamingSessionService
	{
		/// <summary>
		/// Maps a channel id to a direct stream Uri. A null result means no direct URL exists and
		/// triggers the fallback.
		/// </summary>
		protected virtual IValueProvider<string, Uri> LiveStreamingUrlProvider { get; }

		/// <summary>
		/// Apart from liveStreamingUrlProvider, each argument is forwarded to the base constructor
		/// in the base's parameter order.
		/// </summary>
		public PlayerLiveStreamingSessionService(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector,
		                                         IReadOnlySystemInformationProvider systemInformationProvider,
		                                         IReadOnlyAccountProvider accountProvider, IStreamingSessionService streamingSessionService,
		                                         IEntitlementService entitlementService, IConcurrentStreamCheckingService concurrentStreamCheckingService,
		                                         IValueProvider<IPlayer, IDevice> deviceForPlayerProvider, ISessionBasedDeviceService sessionBasedDeviceService,
                                                 IValueProvider<string, Uri> liveStreamingUrlProvider,
												 IConverter<Bellelin.BTA.Model.Error, Bellelin.API.Error> errorConverter,
		                                         IConverter<IStreamingSession, IChannelStreamingSession> dataToDomainChannelStreamingSessionConverter,
		                                         IConverter<IStreamingSession, IAiringStreamingSession> dataToDomainAiringStreamingSessionConverter,
		                                         IConverter<IStreamingSession, IRecordingStreamingSession> dataToDomainRecordingStreamingSessionConverter,
		                                         IConverter<IStreamingSession, IVODStreamingSession> dataToDomainVODStreamingSessionConverter,
		                                         IConverter<IChannel, IChannelDataModel> domainToDataChannelConverter,
		                                         IConverter<IAiring, IAiringDataModel> domainToDataAiringConverter,
		                                         IConverter<IRecording, IRecordingDataModel> domainToDataRecordingConverter,
		                                         IConverter<IVOD, IVODDataModel> domainToDataVODConverter,
		                                         IConverter<IDevice, ISessionBasedDevice> deviceToSessionBasedConverter)
			: base(networkSpecificRequestParameterFactoryComponentSelector, systemInformationProvider, accountProvider, streamingSessionService,
			       entitlementService, concurrentStreamCheckingService, deviceForPlayerProvider, sessionBasedDeviceService, errorConverter, dataToDomainChannelStreamingSessionConverter,
			       dataToDomainAiringStreamingSessionConverter, dataToDomainRecordingStreamingSessionConverter, dataToDomainVODStreamingSessionConverter,
			       domainToDataChannelConverter, domainToDataAiringConverter, domainToDataRecordingConverter, domainToDataVODConverter, deviceToSessionBasedConverter)
		{
			// The null check at construction lets OpenStreamingSession call the provider without
			// guarding it.
			LiveStreamingUrlProvider = liveStreamingUrlProvider ?? throw new ArgumentNullException(nameof(liveStreamingUrlProvider));
		}

		protected override async Task<IDomainModelResult<IChannelStreamingSession>> OpenStreamingSession(IUser user, IAccount account, IChannel channel,
		                                                                                                 IPlayer player,
		                                                                                                 CancellationToken? cancellationToken)
		{
			// The channel must implement IIdentifiable<string>, or this cast throws
			// InvalidCastException. user, account and player are not used before this point.
			var liveStreamingUrl = await LiveStreamingUrlProvider.GetValue(((IIdentifiable<string>)channel).Id, cancellationToken).ConfigureAwait(false);
			if (liveStreamingUrl == null)
			{
				// When there is no direct URL, all five arguments, including the same cancellation
				// token, go to the base logic as received.
				return await base.OpenStreamingSession(user, account, channel, player, cancellationToken).ConfigureAwait(false);
			}

			// The direct path always reports success. None of the services given to the base
			// constructor are called here.
			return new DomainModelResult<IChannelStreamingSession>(new StreamingSessionForOTTChannel(liveStreamingUrl, channel));
		}
	}
}
