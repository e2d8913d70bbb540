using Bellelin.API;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.Player.API;
using Bellelin.Player.API.Player;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.Renting.API;
using System;
using System.Threading.Tasks;
using IAccount = Bellelin.TV.DomainModel.IAccount;
using IUser = Bellelin.TV.DomainModel.IUser;
using IAiringStreamingSession = Bellelin.TV.DomainModel.IAiringStreamingSession;
using IChannelStreamingSession = Bellelin.TV.DomainModel.IChannelStreamingSession;
using IRecordingStreamingSession = Bellelin.TV.DomainModel.IRecordingStreamingSession;
using IVODStreamingSession = Bellelin.TV.DomainModel.IVODStreamingSession;
using IVODVariantStreamingSession = Bellelin.TV.DomainModel.IVODVariantStreamingSession;
using IStreamingSession = Bellelin.TV.DataModel.IStreamingSession;
using IDevice = Bellelin.Player.API.IDevice;
using IReadOnlyAccountProvider = Bellelin.TV.BTAIntegration.Model.IReadOnlyAccountProvider;

namespace Bellelin.TV.Application.Services.StreamingSession
{
    /// <summary>
    /// Adds a direct stream lookup in front of the inherited live channel session opening. Only the
    /// channel opening is overridden here; all other session kinds come from the base class. The
    /// constructor forwards every dependency except the URL provider to the base unchanged and in
    /// the base's order, so a change to the base signature must be mirrored here.
    /// </summary>
    public class PlayerLiveStreamingSessionService : PlayerStreamingSessionService
    {
        #region Members
        /// <summary>
        /// Maps a channel identifier to its direct stream address. A null result means "no direct
        /// address", which sends the opening down the standard path. Exposed as protected virtual
        /// so a derived service can substitute the lookup.
        /// </summary>
        protected virtual IValueProvider<string, Uri> LiveStreamingUrlProvider { get; }
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="networkSpecificRequestParameterFactoryComponentSelector">
        /// The INetworkTypeSpecificRequestParameters factory component selector.
        /// </param>
        /// <param name="systemInformationProvider">
        /// The ISystemInformation provider.
        /// </param>
        /// <param name="accountProvider">
        /// The IAccount provider.
        /// </param>
        /// <param name="streamingSessionService">
        /// The IStreamingSessionService.
        /// </param>
        /// <param name="entitlementService">
        /// The IEntitlementService.
        /// </param>
        /// <param name="globalDataService">
        /// The IGlobalDataService.
        /// </param>
        /// <param name="concurrentStreamCheckingService">
        /// The IConcurrentStreamCheckingService.
        /// </param>
        /// <param name="deviceForPlayerProvider">
        /// The IDevice provider.
        /// </param>
        /// <param name="sessionBasedDeviceService">
        /// The ISessionBasedDeviceService.
        /// </param>
        /// <param name="liveStreamingUrlProvider">
        /// The Live streaming URL provider.
        /// </param>
        /// <param name="errorConverter">
        /// The Bellelin.BTA.Model.Error to Bellelin.API.Error converter.
        /// </param>
        /// <param name="dataToDomainChannelStreamingSessionConverter">
        /// The IStreamingSession to IChannelStreamingSession converter.
        /// </param>
        /// <param name="dataToDomainAiringStreamingSessionConverter">
        /// The IStreamingSession and IChannel to IAiringStreamingSession converter.
        /// </param>
        /// <param name="dataToDomainRecordingStreamingSessionConverter">
        /// The IStreamingSession and IChannel to IRecordingStreamingSession converter.
        /// </param>
        /// <param name="dataToDomainVODStreamingSessionConverter">
        /// The IStreamingSession to IVODStreamingSession converter.
        /// </param>
        /// <param name="dataToDomainVODVariantStreamingSessionConverter">
        /// The IStreamingSession to IVODVariantStreamingSession converter.
        /// </param>
        /// <param name="domainToDataChannelConverter">
        /// The IChannel to IChannelDataModel converter.
        /// </param>
        /// <param name="domainToDataAiringConverter">
        /// The IAiring to IAiringDataModel converter.
        /// </param>
        /// <param name="domainToDataRecordingConverter">
        /// The IRecording to IRecordingDataModel converter.
        /// </param>
        /// <param name="domainToDataVODConverter">
        /// The IVOD to IVODDataModel converter.
        /// </param>
        /// <param name="deviceToSessionBasedConverter">
        /// The IDevice to ISessionBasedDevice converter.
        /// </param>
        /// <param name="streamingConfigurationConverter">
        /// The Player.StreamingConfiguration to DomainModel.StreamingConfiguration converter.
        /// </param>        
        /// <param name="domainDataStreamingConfigurationConverter">
        /// The DomainModel.StreamingConfiguration to DataModel.StreamingConfiguration converter.
        /// </param>
        /// <param name="customerProvider">
        /// The customer provider.
        /// </param>
        /// <param name="rentService">
        /// The rent service.
        /// </param>
        public PlayerLiveStreamingSessionService(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector,
                                                 IValueProvider<ISystemInformation> systemInformationProvider,
                                                 IReadOnlyAccountProvider accountProvider,
                                                 IStreamingSessionService streamingSessionService,
                                                 IEntitlementService entitlementService,
                                                 IGlobalDataService globalDataService,
                                                 IConcurrentStreamCheckingService concurrentStreamCheckingService,
                                                 IValueProvider<IPlayer, IDevice> deviceForPlayerProvider,
                                                 ISessionBasedDeviceService sessionBasedDeviceService,
                                                 IValueProvider<string, Uri> liveStreamingUrlProvider,
                                                 IConverter<Bellelin.BTA.Model.Error, Bellelin.API.Error> errorConverter,
                                                 IConverter<IStreamingSession, IChannelStreamingSession> dataToDomainChannelStreamingSessionConverter,
                                                 IConverter<Tuple<IStreamingSession, IChannel>, IAiringStreamingSession> dataToDomainAiringStreamingSessionConverter,
                                                 IConverter<Tuple<IStreamingSession, IChannel>, IRecordingStreamingSession> dataToDomainRecordingStreamingSessionConverter,
                                                 IConverter<IStreamingSession, IVODStreamingSession> dataToDomainVODStreamingSessionConverter,
                                                 IConverter<IStreamingSession, IVODVariantStreamingSession> dataToDomainVODVariantStreamingSessionConverter,
                                                 IConverter<IChannel, IChannelDataModel> domainToDataChannelConverter,
                                                 IConverter<IAiring, IAiringDataModel> domainToDataAiringConverter,
                                                 IConverter<IRecording, IRecordingDataModel> domainToDataRecordingConverter,
                                                 IConverter<IVOD, IVODDataModel> domainToDataVODConverter,
                                                 IConverter<IDevice, ISessionBasedDevice> deviceToSessionBasedConverter,
                                                 IConverter<Bellelin.Player.API.Player.StreamingConfiguration, Bellelin.TV.DomainModel.StreamingConfiguration> streamingConfigurationConverter,
                                                 IConverter<Bellelin.TV.DomainModel.StreamingConfiguration, Bellelin.TV.DataModel.StreamingConfiguration> domainDataStreamingConfigurationConverter,
                                                 IValueProvider<ICustomer> customerProvider,
                                                 IRentService rentService)
            : base(networkSpecificRequestParameterFactoryComponentSelector,
                   systemInformationProvider,
                   accountProvider,
                   streamingSessionService,
                   entitlementService,
                   globalDataService,
                   concurrentStreamCheckingService,
                   deviceForPlayerProvider,
                   sessionBasedDeviceService,
                   errorConverter,
                   dataToDomainChannelStreamingSessionConverter,
                   dataToDomainAiringStreamingSessionConverter,
                   dataToDomainRecordingStreamingSessionConverter,
                   dataToDomainVODStreamingSessionConverter,
                   dataToDomainVODVariantStreamingSessionConverter,
                   domainToDataChannelConverter,
                   domainToDataAiringConverter,
                   domainToDataRecordingConverter,
                   domainToDataVODConverter,
                   deviceToSessionBasedConverter,
                   streamingConfigurationConverter,
                   domainDataStreamingConfigurationConverter,
                   customerProvider,
                   rentService)
        {
            // The provider is required because every live opening calls it first. Rejecting null
            // here surfaces a wiring error when the service is built rather than on the first
            // channel tune.
            this.LiveStreamingUrlProvider = liveStreamingUrlProvider ?? throw new ArgumentNullException(nameof(liveStreamingUrlProvider));
        }
        #endregion

        #region Methods
        /// <summary>
        /// Overrides the base opening so that the direct stream lookup always happens first for
        /// every live channel. The lookup is keyed by channel.Id alone, so user, account and player
        /// do not affect which address is found. A null channel fails on the Id access before any
        /// session work starts. Exceptions and cancellation from the provider propagate out of this
        /// method and are not turned into a failed result, so the base opening is not attempted
        /// after a lookup failure. ConfigureAwait(false) is used on both awaits, so the code after
        /// each await may continue on a different thread than the caller's.
        /// </summary>
        protected override async Task<IDomainModelResult<IChannelStreamingSession>> OpenStreamingSession(IUser user, IAccount account, IChannel channel, IPlayer player, System.Threading.CancellationToken? cancellationToken)
        {
            // Inside this app the URL of a Linear channel requires to be resolved outside of the BTA SDK.

            Uri resolvedLiveStreamingUrl = await this.LiveStreamingUrlProvider.GetValue(channel.Id,
                                                                                        cancellationToken).ConfigureAwait(false);

            // A null address is the only signal that the channel is not served by a direct stream.
            // Any non-null address, whatever its scheme or host, short-circuits to the direct
            // session. Because of that, the base class's entitlement, concurrent stream and device
            // steps are never run for such a channel. The result is wrapped without an error, so
            // callers always see success on this path.
            if(resolvedLiveStreamingUrl != null)
            {
                // Creation of the streaming session for the OTT channel
                return new DomainModelResult<IChannelStreamingSession>(new StreamingSessionForOTTChannel(resolvedLiveStreamingUrl,
                                                                                                         channel));
            }

            // Reached only when the provider returned null for this channel, so the inherited
            // session opening (entitlement, concurrent stream and device handling wired in the
            // base constructor) runs only for channels without a resolved address. The same user,
            // account, player and token are passed through unchanged, so the base sees exactly the
            // request this override received.
            return await base.OpenStreamingSession(user,
                                                   account,
                                                   channel,
                                                   player,
                                                   cancellationToken).ConfigureAwait(false);
        }
        #endregion
    }
}
