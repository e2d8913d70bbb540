using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Services;
using Bellelin.Player.API;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.Renting.API;
using Bellelin.TV.Application.Services.VODCatalog;
using Bellelin.TV.BTAIntegration.Services.StreamingSessionService;
using Bellelin.TV.Renting.Implementation;
using Bellelin.TV.VODCatalog.API;
using IAccount = Bellelin.TV.DomainModel.IAccount;
using IUser = Bellelin.TV.DomainModel.IUser;
using IAiringStreamingSession = Bellelin.TV.DomainModel.IAiringStreamingSession;
using IChannelStreamingSession = Bellelin.TV.DomainModel.IChannelStreamingSession;
using IRecordingStreamingSession = Bellelin.TV.DomainModel.IRecordingStreamingSession;
using IVODStreamingSession = Bellelin.TV.DomainModel.IVODStreamingSession;
using IVODVariantStreamingSession = Bellelin.TV.DomainModel.IVODVariantStreamingSession;
using IVOD = Bellelin.TV.DomainModel.IVOD;
using IVODVariant = Bellelin.TV.VODCatalog.API.IVODVariant;
using IReadOnlyAccountProvider = Bellelin.TV.BTAIntegration.Model.IReadOnlyAccountProvider;
using IRental = Bellelin.TV.Renting.API.IRental;

namespace Bellelin.TV.Application.Services.StreamingSession
{
    /// <summary>
    /// An object model for handling BTA Streaming Session open &amp; closing along with all its necessary components
    /// </summary>
    public class PlayerStreamingSessionService : Bellelin.BTA.Bridge.TaskBased.BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, IPlayerStreamingSessionService
    {        
        /// <summary>
        /// Supplies the customer passed to RentService.Rent when a subscribed VOD variant is rented
        /// automatically.
        /// </summary>
        protected IValueProvider<ICustomer> CustomerProvider { get; }

        /// <summary>
        /// Set for the reopen that follows an automatic rental, so that reopen does not rent again.
        /// </summary>
        private static readonly AsyncLocal<bool> rentRetryInProgress = new AsyncLocal<bool>();

        /// <summary>
        /// Used to look up existing rentals, fetch rent offers and rent VOD variants.
        /// </summary>
        protected IRentService RentService { get; }

        /// <summary>
        /// Fetches the AccountKey for Authorization from the BTA Framework.
        /// </summary>
        protected IReadOnlyAccountProvider AccountProvider { get; }

        /// <summary>
        /// Fetches the information about the device from the BTA Framework.
        /// </summary>
        protected IValueProvider<Bellelin.DeviceManagement.ISystemInformation> SystemInformationProvider { get; }

        /// <summary>
        /// Handles devices that are not session based, and all keep-alive and close calls.
        /// </summary>
        protected IStreamingSessionService StreamingSessionService { get; }
        /// <summary>
        /// Provides GetUrl, whose response holds the stream address, the CSC flag and the CSC
        /// UniqueID.
        /// </summary>
        protected IEntitlementService EntitlementService { get; }
        protected IGlobalDataService GlobalDataService { get; }

        /// <summary>
        /// The component used to request the execution of a StartWatch command to the server through the BTA framework.
        /// </summary>
        protected IConcurrentStreamCheckingService ConcurrentStreamCheckingService { get; }
        /// <summary>
        /// Maps the player to a device; whether the device is session based decides which opening
        /// path is taken.
        /// </summary>
        protected IValueProvider<IPlayer, Bellelin.Player.API.IDevice> DeviceForPlayerProvider { get; }
        /// <summary>
        /// Registers devices that have no session id yet, or whose id the backend no longer
        /// recognises.
        /// </summary>
        protected ISessionBasedDeviceService SessionBasedDeviceService { get; }

        /// <summary>
        /// The component used to convert the errors from the BTA integration framework.
        /// </summary>
        protected IConverter<Bellelin.BTA.Model.Error, Bellelin.API.Error> ErrorConverter { get; }

        /// <summary>
        /// The component used to convert the results from the BTA integration framework to the application layer
        /// </summary>
        protected IConverter<Bellelin.TV.DataModel.IStreamingSession, IChannelStreamingSession> DataToDomainChannelStreamingSessionConverter { get; }
        /// <summary>
        /// The component used to convert the results from the BTA integration framework to the application layer
        /// </summary>
        protected IConverter<Tuple<Bellelin.TV.DataModel.IStreamingSession, IChannel>, IAiringStreamingSession> DataToDomainAiringStreamingSessionConverter { get; }
        /// <summary>
        /// The component used to convert the results from the BTA integration framework to the application layer
        /// </summary>
        protected IConverter<Tuple<Bellelin.TV.DataModel.IStreamingSession, IChannel>, IRecordingStreamingSession> DataToDomainRecordingStreamingSessionConverter { get; }
        /// <summary>
        /// The component used to convert the results from the BTA integration framework to the application layer
        /// </summary>
        protected IConverter<Bellelin.TV.DataModel.IStreamingSession, IVODStreamingSession> DataToDomainVODStreamingSessionConverter { get; }
        /// <summary>
        /// The component used to convert the results from the BTA integration framework to the application layer
        /// </summary>
        protected readonly IConverter<Bellelin.TV.DataModel.IStreamingSession, IVODVariantStreamingSession> DataToDomainVODVariantStreamingSessionConverter;

        /// <summary>
        /// The component used to convert the results from the application layer to the BTA integration framework.
        /// </summary>
        protected IConverter<IChannel, IChannelDataModel> DomainToDataChannelConverter { get; }
        /// <summary>
        /// The component used to convert the results from the application layer to the BTA integration framework.
        /// </summary>
        protected IConverter<IAiring, IAiringDataModel> DomainToDataAiringConverter { get; }
        /// <summary>
        /// The component used to convert the results from the application layer to the BTA integration framework.
        /// </summary>
        protected IConverter<IRecording, IRecordingDataModel> DomainToDataRecordingConverter { get; }
        /// <summary>
        /// The component used to convert the results from the application layer to the BTA integration framework.
        /// </summary>
        protected IConverter<IVOD, IVODDataModel> DomainToDataVODConverter { get; }
        
        /// <summary>
        /// The component used to convert the results from the BTA integration framework to the application layer
        /// </summary>
        protected IConverter<Bellelin.Player.API.IDevice, ISessionBasedDevice> DeviceToSessionBasedConverter { get; }
        /// <summary>
        /// The component used to convert the results from the BTA integration framework to the application layer
        /// </summary>
        protected IConverter<Bellelin.Player.API.Player.StreamingConfiguration, Bellelin.TV.DomainModel.StreamingConfiguration> StreamingConfigurationConverter { get; }
        /// <summary>
        /// The component used to convert the results from the application layer to the BTA integration framework.
        /// </summary>
        protected IConverter<Bellelin.TV.DomainModel.StreamingConfiguration, Bellelin.TV.DataModel.StreamingConfiguration> DomainToDataStreamingConfigurationConverter { get; }


        /// <summary>
        /// Initializes a new instance of the <see cref="PlayerStreamingSessionService"/> class using the specified information.
        /// </summary>
        /// <param name="accountProvider">
        /// Fetches the AccountKey for Authorization from the BTA Framework.
        /// </param>
        /// <param name="systemInformationProvider">
        /// Fetches the information about the device from the BTA Framework.
        /// </param>
        public PlayerStreamingSessionService(
            IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector,
            IValueProvider<Bellelin.DeviceManagement.ISystemInformation> systemInformationProvider,
            IReadOnlyAccountProvider accountProvider,
            IStreamingSessionService streamingSessionService,
            IEntitlementService entitlementService,
            IGlobalDataService globalDataService,
            IConcurrentStreamCheckingService concurrentStreamCheckingService,
            IValueProvider<IPlayer, Bellelin.Player.API.IDevice> deviceForPlayerProvider,
            ISessionBasedDeviceService sessionBasedDeviceService,
            IConverter<Bellelin.BTA.Model.Error, Bellelin.API.Error> errorConverter,
            IConverter<Bellelin.TV.DataModel.IStreamingSession, IChannelStreamingSession> dataToDomainChannelStreamingSessionConverter,
            IConverter<Tuple<Bellelin.TV.DataModel.IStreamingSession, IChannel>, IAiringStreamingSession> dataToDomainAiringStreamingSessionConverter,
            IConverter<Tuple<Bellelin.TV.DataModel.IStreamingSession, IChannel>, IRecordingStreamingSession> dataToDomainRecordingStreamingSessionConverter,
            IConverter<Bellelin.TV.DataModel.IStreamingSession, IVODStreamingSession> dataToDomainVODStreamingSessionConverter,
            IConverter<Bellelin.TV.DataModel.IStreamingSession, IVODVariantStreamingSession> dataToDomainVODVariantStreamingSessionConverter,
            IConverter<IChannel, IChannelDataModel> domainToDataChannelConverter,
            IConverter<IAiring, IAiringDataModel> domainToDataAiringConverter,
            IConverter<IRecording, IRecordingDataModel> domainToDataRecordingConverter,
            IConverter<IVOD, IVODDataModel> domainToDataVODConverter,
            IConverter<Bellelin.Player.API.IDevice, ISessionBasedDevice> deviceToSessionBasedConverter,
            IConverter<Bellelin.Player.API.Player.StreamingConfiguration, Bellelin.TV.DomainModel.StreamingConfiguration> streamingConfigurationConverter,
            IConverter<Bellelin.TV.DomainModel.StreamingConfiguration, Bellelin.TV.DataModel.StreamingConfiguration> domainDataStreamingConfigurationConverter,
            IValueProvider<ICustomer> customerProvider,
            IRentService rentService)
            : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            // Every dependency is required; a null argument fails at construction, before any
            // session call is made.
            this.SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
            this.AccountProvider = accountProvider ?? throw new ArgumentNullException(nameof(accountProvider));
            this.StreamingSessionService = streamingSessionService ?? throw new ArgumentNullException(nameof(streamingSessionService));
            this.EntitlementService = entitlementService ?? throw new ArgumentNullException(nameof(entitlementService));
            this.GlobalDataService = globalDataService ?? throw new ArgumentNullException(nameof(globalDataService));
            this.ConcurrentStreamCheckingService = concurrentStreamCheckingService ?? throw new ArgumentNullException(nameof(concurrentStreamCheckingService));
            this.DeviceForPlayerProvider = deviceForPlayerProvider ?? throw new ArgumentNullException(nameof(deviceForPlayerProvider));
            this.SessionBasedDeviceService = sessionBasedDeviceService ?? throw new ArgumentNullException(nameof(sessionBasedDeviceService));
            this.ErrorConverter = errorConverter ?? throw new ArgumentNullException(nameof(errorConverter));
            this.DataToDomainChannelStreamingSessionConverter = dataToDomainChannelStreamingSessionConverter ?? throw new ArgumentNullException(nameof(dataToDomainChannelStreamingSessionConverter));
            this.DataToDomainAiringStreamingSessionConverter = dataToDomainAiringStreamingSessionConverter ?? throw new ArgumentNullException(nameof(dataToDomainAiringStreamingSessionConverter));
            this.DataToDomainRecordingStreamingSessionConverter = dataToDomainRecordingStreamingSessionConverter ?? throw new ArgumentNullException(nameof(dataToDomainRecordingStreamingSessionConverter));
            this.DataToDomainVODStreamingSessionConverter = dataToDomainVODStreamingSessionConverter ?? throw new ArgumentNullException(nameof(dataToDomainVODStreamingSessionConverter));
            this.DataToDomainVODVariantStreamingSessionConverter = dataToDomainVODVariantStreamingSessionConverter ?? throw new ArgumentNullException(nameof(dataToDomainVODVariantStreamingSessionConverter));
            this.DomainToDataChannelConverter = domainToDataChannelConverter ?? throw new ArgumentNullException(nameof(domainToDataChannelConverter));
            this.DomainToDataAiringConverter = domainToDataAiringConverter ?? throw new ArgumentNullException(nameof(domainToDataAiringConverter));
            this.DomainToDataRecordingConverter = domainToDataRecordingConverter ?? throw new ArgumentNullException(nameof(domainToDataRecordingConverter));
            this.DomainToDataVODConverter = domainToDataVODConverter ?? throw new ArgumentNullException(nameof(domainToDataVODConverter));
            this.DeviceToSessionBasedConverter = deviceToSessionBasedConverter ?? throw new ArgumentNullException(nameof(deviceToSessionBasedConverter));
            this.StreamingConfigurationConverter = streamingConfigurationConverter ?? throw new ArgumentNullException(nameof(streamingConfigurationConverter));
            this.DomainToDataStreamingConfigurationConverter = domainDataStreamingConfigurationConverter ?? throw new ArgumentNullException(nameof(domainDataStreamingConfigurationConverter));
            this.CustomerProvider = customerProvider ?? throw new ArgumentNullException(nameof(customerProvider));
            this.RentService = rentService ?? throw new ArgumentNullException(nameof(rentService));
        }

        /// <inheritdoc cref="IPlayerStreamingSessionService.OpenStreamingSession(IUser, IAccount, IChannel, IPlayer, CancellationToken?)"/>
        protected virtual async Task<IDomainModelResult<IChannelStreamingSession>> OpenStreamingSession
        (IUser user, IAccount account, IChannel channel, IPlayer player, CancellationToken? cancellationToken)
        {
            // Figure out the type of the device that is being used to play back
            var device = await this.DeviceForPlayerProvider.GetValue(player).ConfigureAwait(false);

            // Now convert the supported configurations to instances our own entity and send it along
            var supportedStreamingConfigurations = player.SupportedStreamingConfigurations.Select(c => this.StreamingConfigurationConverter.Convert(c)).ToList();

            // Map the device into a session based device that we can pass with the service calls

            if (DeviceToSessionBasedConverter.Convert(device) is ISessionBasedDevice sessionBasedDevice)
            {
                // A device that maps to an ISessionBasedDevice goes through the shared path that
                // registers the device, requests the URL and runs the concurrent stream check. Any
                // other device falls through to the plain streaming session service below.
                return await this.OpenStreamingSessionForSessionBasedDevice<IChannelStreamingSession, IChannel, IChannelDataModel>(
                    user: user, account: account, model: channel, trailer: false,
                    device: sessionBasedDevice,
                    modelToDataConverter: this.DomainToDataChannelConverter,
                    streamingSessionConverterFunc: d => this.DataToDomainChannelStreamingSessionConverter.Convert(d),
                    supportedStreamingConfigurations: supportedStreamingConfigurations,
                    cancellationToken: cancellationToken).ConfigureAwait(false);
            }

            // Fallback for devices that are not session based: the streaming session service opens
            // the session directly, and no device registration or rental retry takes place.
            return await StreamingSessionService.OpenStreamingSession(user: user, account: account,
                channel: channel, supportedStreamingConfigurations: supportedStreamingConfigurations,
                cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc cref="IPlayerStreamingSessionService.OpenStreamingSession(IUser, IAccount, IAiring, IPlayer, CancellationToken?)"/>
        protected virtual async Task<IDomainModelResult<IAiringStreamingSession>> OpenStreamingSession
        (IUser user, IAccount account, IAiring airing,
            IPlayer player, CancellationToken? cancellationToken)
        {
            // Figure out the type of the device that is being used to play back
            var device = await this.DeviceForPlayerProvider.GetValue(player).ConfigureAwait(false);;

            // Now convert the supported configurations to instances our own entity and send it along
            var supportedStreamingConfigurations = player.SupportedStreamingConfigurations.Select(c => this.StreamingConfigurationConverter.Convert(c)).ToList();

            // Map the device into a session based device that we can pass with the service calls

            if (DeviceToSessionBasedConverter.Convert(device) is ISessionBasedDevice sessionBasedDevice)
            {
                // Catch-up sessions are converted together with the airing's channel, so
                // airing.Channel must be set before this call; it is read only when the converter
                // runs.
                return await this.OpenStreamingSessionForSessionBasedDevice<IAiringStreamingSession, IAiring,
                    IAiringDataModel>(
                    user: user, account: account, model: airing, trailer: false,
                    device: sessionBasedDevice,
                    modelToDataConverter: this.DomainToDataAiringConverter,
                    streamingSessionConverterFunc: d => this.DataToDomainAiringStreamingSessionConverter.Convert(System.Tuple.Create<Bellelin.TV.DataModel.IStreamingSession, IChannel>(d, airing.Channel)),
                    supportedStreamingConfigurations: supportedStreamingConfigurations,
                    cancellationToken: cancellationToken).ConfigureAwait(false);
            }

            // Fallback for devices that are not session based when opening an airing.
            return await StreamingSessionService.OpenStreamingSession(user: user, account: account,
                airing: airing, supportedStreamingConfigurations: supportedStreamingConfigurations,
                cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc cref="IPlayerStreamingSessionService.OpenStreamingSession(IUser, IAccount, IRecording, IPlayer, CancellationToken?)"/>
        protected virtual async Task<IDomainModelResult<IRecordingStreamingSession>>
        OpenStreamingSession
            (IUser user, IAccount account, IRecording recording, IPlayer player, CancellationToken? cancellationToken)
        {
            // Figure out the type of the device that is being used to play back
            var device = await this.DeviceForPlayerProvider.GetValue(player).ConfigureAwait(false);;

            // Now convert the supported configurations to instances our own entity and send it along
            var supportedStreamingConfigurations = player.SupportedStreamingConfigurations.Select(c => this.StreamingConfigurationConverter.Convert(c)).ToList();

            // Map the device into a session based device that we can pass with the service calls

            if (DeviceToSessionBasedConverter.Convert(device) is ISessionBasedDevice sessionBasedDevice)
            {
                // Recording sessions need the channel of the recorded airing, so recording.Airing
                // and its Channel must both be non-null by the time the converter runs.
                return await this.OpenStreamingSessionForSessionBasedDevice<IRecordingStreamingSession, IRecording,
                    IRecordingDataModel>(
                    user: user, account: account, model: recording, trailer: false,
                    device: sessionBasedDevice,
                    modelToDataConverter: this.DomainToDataRecordingConverter,
                    streamingSessionConverterFunc: d => this.DataToDomainRecordingStreamingSessionConverter.Convert(System.Tuple.Create<Bellelin.TV.DataModel.IStreamingSession, IChannel>(d, recording.Airing.Channel)),
                    supportedStreamingConfigurations: supportedStreamingConfigurations,
                    cancellationToken: cancellationToken).ConfigureAwait(false);
            }

            // Fallback for devices that are not session based when opening a recording.
            return await StreamingSessionService.OpenStreamingSession(user: user, account: account,
                recording: recording, supportedStreamingConfigurations: supportedStreamingConfigurations,
                cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc cref="IPlayerStreamingSessionService.OpenStreamingSession(IUser, IAccount, IVOD, IPlayer, CancellationToken?)"/>
        protected virtual async Task<IDomainModelResult<IVODStreamingSession>> OpenStreamingSession
            (IUser user, IAccount account, IVOD vod, IPlayer player, CancellationToken? cancellationToken)
        {
            // Figure out the type of the device that is being used to play back
            var device = await this.DeviceForPlayerProvider.GetValue(player).ConfigureAwait(false);;

            // Now convert the supported configurations to instances our own entity and send it along
            var supportedStreamingConfigurations = player.SupportedStreamingConfigurations.Select(c => this.StreamingConfigurationConverter.Convert(c)).ToList();

            // Map the device into a session based device that we can pass with the service calls

            if (DeviceToSessionBasedConverter.Convert(device) is ISessionBasedDevice sessionBasedDevice)
            {
                // The VOD is passed as the model and turned into its data model only when the
                // result is built, after GetUrl has succeeded.
                return await this.OpenStreamingSessionForSessionBasedDevice<IVODStreamingSession, IVOD,
                    IVODDataModel>(
                    user: user, account: account, model: vod, trailer: false,
                    device: sessionBasedDevice,
                    modelToDataConverter: this.DomainToDataVODConverter,
                    streamingSessionConverterFunc: d => this.DataToDomainVODStreamingSessionConverter.Convert(d),
                    supportedStreamingConfigurations: supportedStreamingConfigurations,
                    cancellationToken: cancellationToken).ConfigureAwait(false);
            }

            // Fallback for devices that are not session based when opening a VOD.
            return await StreamingSessionService.OpenStreamingSession(user: user, account: account,
                vod: vod, supportedStreamingConfigurations: supportedStreamingConfigurations,
                cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc cref="IPlayerStreamingSessionService.OpenTrailerStreamingSession(IUser, IAccount, IVOD, IPlayer, CancellationToken?)"/>
        protected virtual async Task<IDomainModelResult<IVODStreamingSession>> OpenTrailerStreamingSession
            (IUser user, IAccount account, IVOD vod, IPlayer player, CancellationToken? cancellationToken)
        {
            // Figure out the type of the device that is being used to play back
            var device = await this.DeviceForPlayerProvider.GetValue(player).ConfigureAwait(false);

            // Now convert the supported configurations to instances our own entity and send it along
            var supportedStreamingConfigurations = player.SupportedStreamingConfigurations.Select(c => this.StreamingConfigurationConverter.Convert(c)).ToList();

            // Map the device into a session based device that we can pass with the service calls
            if (DeviceToSessionBasedConverter.Convert(device) is ISessionBasedDevice sessionBasedDevice)
            {
                // Same path as a normal VOD, but trailer: true sets IsTrailer on the GetUrl
                // document. The StartWatch document always sends IsTrailer false, whatever this
                // flag is.
                return await this.OpenStreamingSessionForSessionBasedDevice<IVODStreamingSession, IVOD,
                    IVODDataModel>(
                    user: user, account: account, model: vod, trailer: true,
                    device: sessionBasedDevice,
                    modelToDataConverter: this.DomainToDataVODConverter,
                    streamingSessionConverterFunc: d => this.DataToDomainVODStreamingSessionConverter.Convert(d),
                    supportedStreamingConfigurations: supportedStreamingConfigurations,
                    cancellationToken: cancellationToken).ConfigureAwait(false);
            }

            // Fallback for trailers on devices that are not session based uses the dedicated
            // trailer call.
            return await StreamingSessionService.OpenStreamingSessionForTrailer(user: user, account: account, vod: vod, supportedStreamingConfigurations: supportedStreamingConfigurations, cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc cref="IPlayerStreamingSessionService.OpenStreamingSession(IUser, IAccount, IVODVariant, IPlayer, CancellationToken?)"/>
        protected virtual async Task<IDomainModelResult<IVODVariantStreamingSession>> OpenStreamingSession
            (IUser user, IAccount account, IVODVariant vodVariant, IPlayer player, CancellationToken? cancellationToken)
        {
            // Figure out the type of the device that is being used to play back
            var device = await this.DeviceForPlayerProvider.GetValue(player).ConfigureAwait(false);;

            // Now convert the supported configurations to instances our own entity and send it along
            var supportedStreamingConfigurations = player.SupportedStreamingConfigurations.Select(c => this.StreamingConfigurationConverter.Convert(c)).ToList();

            // Map the device into a session based device that we can pass with the service calls

            if (DeviceToSessionBasedConverter.Convert(device) is ISessionBasedDevice sessionBasedDevice)
            {
                // No model-to-data converter is given for variants, so the shared path builds the
                // session result from the IVODVariant itself. Only this model type can reach the
                // automatic rent retry.
                return await this.OpenStreamingSessionForSessionBasedDevice<IVODVariantStreamingSession, IVODVariant,
                    IVODVariant>(
                    user: user, account: account, model: vodVariant, trailer: false,
                    device: sessionBasedDevice,
                    modelToDataConverter: null,
                    streamingSessionConverterFunc: d => this.DataToDomainVODVariantStreamingSessionConverter.Convert(d),
                    supportedStreamingConfigurations: supportedStreamingConfigurations,
                    cancellationToken: cancellationToken).ConfigureAwait(false);
            }

            // Fallback for devices that are not session based when opening a VOD variant; no
            // automatic rental happens on this path.
            return await StreamingSessionService.OpenStreamingSession(user: user, account: account,
                vodVariant: vodVariant, supportedStreamingConfigurations: supportedStreamingConfigurations,
                cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc cref="IPlayerStreamingSessionService.OpenTrailerStreamingSession(IUser, IAccount, IVODVariant, IPlayer, CancellationToken?)"/>
        protected virtual async Task<IDomainModelResult<IVODVariantStreamingSession>> OpenTrailerStreamingSession
            (IUser user, IAccount account, IVODVariant vodVariant, IPlayer player, CancellationToken? cancellationToken)
        {
            // Figure out the type of the device that is being used to play back
            var device = await this.DeviceForPlayerProvider.GetValue(player).ConfigureAwait(false);

            // Now convert the supported configurations to instances our own entity and send it along
            var supportedStreamingConfigurations = player.SupportedStreamingConfigurations.Select(c => this.StreamingConfigurationConverter.Convert(c)).ToList();

            // Map the device into a session based device that we can pass with the service calls

            if (DeviceToSessionBasedConverter.Convert(device) is ISessionBasedDevice sessionBasedDevice)
            {
                // Trailer variant of the call above. The rent retry can still run if GetUrl
                // returns the rent error code for a Subscribed variant.
                return await this.OpenStreamingSessionForSessionBasedDevice<IVODVariantStreamingSession, IVODVariant,
                    IVODVariant>(
                    user: user, account: account, model: vodVariant, trailer: true,
                    device: sessionBasedDevice,
                    modelToDataConverter: null,
                    streamingSessionConverterFunc: d => this.DataToDomainVODVariantStreamingSessionConverter.Convert(d),
                    supportedStreamingConfigurations: supportedStreamingConfigurations,
                    cancellationToken: cancellationToken).ConfigureAwait(false);
            }

            // Fallback for variant trailers on devices that are not session based.
            return await StreamingSessionService.OpenStreamingSessionForTrailer(
                user: user, account: account, vodVariant: vodVariant,
                supportedStreamingConfigurations: supportedStreamingConfigurations, cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc cref="IPlayerStreamingSessionService.KeepStreamingSessionAlive(Bellelin.TV.DomainModel.IStreamingSession, CancellationToken?)"/>
        protected virtual Task<IDomainModelResult<Bellelin.TV.DomainModel.IStreamingSession>> KeepStreamingSessionAlive(Bellelin.TV.DomainModel.IStreamingSession streamingSession, CancellationToken? cancellationToken)
        {
            // Keep-alive goes straight to the streaming session service, whatever device type
            // opened the session.
            return this.StreamingSessionService.KeepStreamingSessionAlive(streamingSession, cancellationToken);
        }

        /// <inheritdoc cref="IPlayerStreamingSessionService.CloseStreamingSession(Bellelin.TV.DomainModel.IStreamingSession, CancellationToken?)"/>
        protected virtual Task<IDomainModelResult> CloseStreamingSession(Bellelin.TV.DomainModel.IStreamingSession streamingSession, CancellationToken? cancellationToken)
        {            
            // Closing also goes straight to the streaming session service; no CSC stop call or
            // device unregistration is made here.
            return this.StreamingSessionService.CloseStreamingSession(streamingSession, cancellationToken);
        }           

        /// <summary>
        /// Opens a streaming session for a given model
        /// </summary>
        /// <typeparam name="TResult">The result type</typeparam>
        /// <typeparam name="TModel">Type of model</typeparam>
        /// <typeparam name="TDataModel">Type of data model</typeparam>
        /// <param name="user">IUser</param>
        /// <param name="account">IAccount</param>
        /// <param name="model">TModel</param>
        /// <param name="trailer">If set to true, a trailer stream is returned</param>
        /// <param name="device">ISessionBasedDevice</param>
        /// <param name="modelToDataConverter">IConverter&lt;TModel, TDataModel&gt;</param>
        /// <param name="streamingSessionConverterFunc">Func&lt;IStreamingSession, TResult&gt;</param>
        /// <param name="supportedStreamingConfigurations">IReadOnlyList&lt;StreamingConfiguration&gt;</param>
        /// <param name="cancellationToken">CancellationToken</param>
        /// <returns>IDomainModelResult&lt;TResult&gt;</returns>
        protected virtual async Task<IDomainModelResult<TResult>> OpenStreamingSessionForSessionBasedDevice<TResult, TModel, TDataModel>
            (IUser user, IAccount account, TModel model, bool trailer,
            ISessionBasedDevice device,
            IConverter<TModel, TDataModel> modelToDataConverter,
            Func<Bellelin.TV.DataModel.IStreamingSession, TResult> streamingSessionConverterFunc,
            IReadOnlyList<Bellelin.TV.DomainModel.StreamingConfiguration> supportedStreamingConfigurations,
            CancellationToken? cancellationToken,
            bool isRetryAfterRegistration = false)
        {
            // The device is registered only when it carries no SessionId yet; once set, later
            // calls reuse it until the backend reports it unknown, which triggers the
            // re-registration further down.
            if (device.SessionId == null)
            {
                var newSessionBasedDevice = await this.SessionBasedDeviceService.Register(
                    device, cancellationToken).ConfigureAwait(false);

                if (!newSessionBasedDevice.IsSuccessful)
                    return new DomainModelResult<TResult>(newSessionBasedDevice.Error);

                // The SessionId is written back onto the same device instance, so the request
                // parameters built next and any recursive retry see the new id.
                device.SessionId = newSessionBasedDevice.Result.Id;
            }                       

            // Create the parameters for the GetUrl request
            var getUrlRequestParameters = await this.CreateGetUrlRequestParametersFor(account, model, device, trailer).ConfigureAwait(false);

            // Fetch global data and url data at the same time
            var streamInformationOutput = this.EntitlementService.GetUrl(getUrlRequestParameters);

            // GetUrl is started above without awaiting, so this global data request runs alongside
            // it; both are awaited together below before either result is read.
            var globalDataOutput = this.GlobalDataService.GetGlobalData(await this.CreateGetGlobalDataRequestParameters().ConfigureAwait(false));

            // Both outputs are read through .Result afterwards, which only stays non-blocking
            // because this line has already awaited each task to completion.
            await Task.WhenAll(new Task[] { streamInformationOutput, globalDataOutput }).ConfigureAwait(false);

            // Only the GetUrl response is checked for an error; the global data output is passed
            // on as it is, whatever it holds.
            if (streamInformationOutput.Result.Response.IsError)
            {
                // Session Based Device not found?
                if (!isRetryAfterRegistration && IsSessionBasedDeviceNotFoundError<TResult, TModel, TDataModel>(streamInformationOutput.Result.Response.Error))
                {
                    // Try registering it again?
                    var retryNewSessionBasedDevice = await this.SessionBasedDeviceService.Register(
                        device, cancellationToken).ConfigureAwait(false);

                    // A failed second registration ends the attempt with the registration error
                    // rather than the original GetUrl error.
                    if (!retryNewSessionBasedDevice.IsSuccessful)
                        return new DomainModelResult<TResult>(retryNewSessionBasedDevice.Error);

                    // After re-registering, the whole open sequence runs again from the top,
                    // including new GetUrl and global data requests. There is no retry counter, so
                    // an error code that keeps classing as device-not-found after each successful
                    // registration repeats this path on every pass.
                    device.SessionId = retryNewSessionBasedDevice.Result.Id;

                    // Now try opening the stream again
                    return await this.OpenStreamingSessionForSessionBasedDevice<TResult, TModel, TDataModel>(
                        user: user, account: account, model: model, trailer: trailer, device: device,
                        modelToDataConverter: modelToDataConverter,
                        streamingSessionConverterFunc: streamingSessionConverterFunc,
                        supportedStreamingConfigurations: supportedStreamingConfigurations,
                        cancellationToken: cancellationToken,
                        isRetryAfterRegistration: true).ConfigureAwait(false);
                }
                else if (streamInformationOutput.Result.Response.Error.Code == "0xbe104838" &&
                    !rentRetryInProgress.Value &&
                    model is IVODVariant vodVariant &&
                    vodVariant is IVODVariantRetailInformation information &&
                    information.State == VODVariantRetailState.Subscribed)
                {
                    // User of VOD has a SVOD subscription but has not yet rented the specific VOD. (FT-FTV implementation)
                    var rentalResult = await RentVodVariant(vodVariant, information.PriceOffers).ConfigureAwait(false);

                    // The retry is taken only after a successful rental, and the reopen runs the
                    // full sequence again. If GetUrl then returns the same code, the rent path is
                    // not taken again and the GetUrl error is returned.
                    if (rentalResult.IsSuccessful)
                    {
                        // Retry opening of streaming session, but this time there should be a rental registration on the back-end
                        rentRetryInProgress.Value = true;
                        return await this.OpenStreamingSessionForSessionBasedDevice<TResult, TModel, TDataModel>(
                            user: user, account: account, model: model, trailer: trailer, device: device,
                            modelToDataConverter: modelToDataConverter,
                            streamingSessionConverterFunc: streamingSessionConverterFunc,
                            supportedStreamingConfigurations: supportedStreamingConfigurations,
                            cancellationToken: cancellationToken).ConfigureAwait(false);
                    }
                    else return new DomainModelResult<TResult>(this.ErrorConverter.Convert(streamInformationOutput.Result.Response.Error));                    
                }
                
                //failed on obtaining the url
                return new DomainModelResult<TResult>(this.ErrorConverter.Convert(streamInformationOutput.Result.Response.Error));
            }

            // Converted once here and shared by both CSC branches, so the data-layer
            // configurations match in whichever result is built.
            var convertedSupportedStreamingConfigurations = supportedStreamingConfigurations.Select(c => this.DomainToDataStreamingConfigurationConverter.Convert(c)).ToList();

            // Compared with false rather than negated, which is the form that also accepts a
            // nullable flag. Only an explicit false skips the concurrent stream check; true, and
            // null if the flag is nullable, go on to StartWatch.
            if (streamInformationOutput.Result.Response.BTAResponse.CscEnabled == false)
            {
                // A null converter means the model already has the shape the session result needs,
                // as in the VOD variant callers, which pass null and use IVODVariant as the data
                // model type. The result is then built from the domain model itself.
                if (modelToDataConverter == null)
                {
                    // Because of the streamInformationOutput.Result.Response.IsError check above
                    // we know that it is safe to extract this stuff here.
                    return new DomainModelResult<TResult>(streamingSessionConverterFunc(new OpenStreamingSessionResult<TModel>(
                        dataModel: model,
                        getUrlResult: streamInformationOutput.Result,
                        getGlobalDataResult: globalDataOutput.Result,
                        startWatchResult: null,
                        supportedStreamingConfigurations: convertedSupportedStreamingConfigurations).StreamingSession));
                }
                else
                {
                    // Because of the streamInformationOutput.Result.Response.IsError check above
                    // we know that it is safe to extract this stuff here.
                    return new DomainModelResult<TResult>(streamingSessionConverterFunc(new OpenStreamingSessionResult<TDataModel>(
                        dataModel: modelToDataConverter.Convert(model),
                        getUrlResult: streamInformationOutput.Result,
                        getGlobalDataResult: globalDataOutput.Result,
                        startWatchResult: null,
                        supportedStreamingConfigurations: convertedSupportedStreamingConfigurations).StreamingSession));
                }
            }
            else
            {
                // No error means we are able to obtain the UniqueID which is required by the CSC service
                var startWatchRequestParameters = await this.CreateStartWatchRequestParametersFor(
                    dataModel: model, account: account,
                    uniqueId: streamInformationOutput.Result.Response.BTAResponse.CscUniqueID).ConfigureAwait(false);

                // Only execute the CSC call after everything else succeeds
                var startWatchDataOutput = await this.ConcurrentStreamCheckingService.StartWatch(
                    startWatchRequestParameters).ConfigureAwait(false);
                
                // StartWatch is awaited but its output is not checked for success here; it is
                // handed to the result as is, and any handling of a failed check belongs to
                // OpenStreamingSessionResult or the session converter.
                if (modelToDataConverter == null)
                {
                    // Same shape as the non-CSC branch, with the StartWatch output added so the
                    // session can carry the concurrent-stream data.
                    return new DomainModelResult<TResult>(streamingSessionConverterFunc(new OpenStreamingSessionResult<TModel>(
                        dataModel: model,
                        getUrlResult: streamInformationOutput.Result,
                        getGlobalDataResult: globalDataOutput.Result,
                        startWatchResult: startWatchDataOutput,
                        supportedStreamingConfigurations: convertedSupportedStreamingConfigurations).StreamingSession));
                }
                else
                {
                    // The model is converted to its data model here, after GetUrl and StartWatch,
                    // so conversion runs only on the success path.
                    return new DomainModelResult<TResult>(streamingSessionConverterFunc(new OpenStreamingSessionResult<TDataModel>(
                        dataModel: modelToDataConverter.Convert(model),
                        getUrlResult: streamInformationOutput.Result,
                        getGlobalDataResult: globalDataOutput.Result,
                        startWatchResult: startWatchDataOutput,
                        supportedStreamingConfigurations: convertedSupportedStreamingConfigurations).StreamingSession));
                }
            }            
        }

        /// <summary>
        /// Determines whether [is session based device not found error] [the specified error].
        /// </summary>
        /// <typeparam name="TResult">The type of the t result.</typeparam>
        /// <typeparam name="TModel">The type of the t model.</typeparam>
        /// <typeparam name="TDataModel">The type of the t data model.</typeparam>
        /// <param name="error">The error.</param>
        /// <returns><c>true</c> if [is session based device not found error] [the specified error]; otherwise, <c>false</c>.</returns>
        internal static bool IsSessionBasedDeviceNotFoundError<TResult, TModel, TDataModel>(Bellelin.BTA.Model.Error error)
        {
            // These backend codes are all handled as a missing or stale session-based device id,
            // and each one triggers one re-registration and a full retry of the open sequence.
            // Adding a code here widens that retry path.
            switch (error.Code)
            {
                case "0xbe100741":
                case "0xbe100742":
                case "0xbe100739":
                case "0xbe100740":
                    return true;
                default:
                    return false;
            }
        }

        protected virtual Task<Bellelin.TV.Renting.API.IResult<IEnumerable<IRentOffer>>> GetRentOffersForVODVariant(IVODVariant vodVariant)
        {
            // A null variant or Id gives a RentItemId built from a null id rather than throwing
            // here.
            var rentItemId = new RentItemId(vodVariant?.Id?.Id);
            // Only offers that are available now are requested, without item details.
            var rentalFilter = new RentalFilter()
            {
                IncludeRentItemDetails = false,
                CurrentlyAvailableOnly = true
            };
            // Not cancellable: CancellationToken.None is passed, so the caller's token has no
            // effect on this lookup.
            return RentService.GetRentOffers(new[] { rentItemId }, rentalFilter, CancellationToken.None);
        }

        /// <summary>
        /// Used by the subscribed-VOD path: it reuses a current rental when one exists, otherwise
        /// it rents with the given offers, or with fetched offers when those are missing.
        /// </summary>
        private async Task<Bellelin.TV.Renting.API.IResult<IRental>> RentVodVariant
            (IVODVariant vodVariant, IEnumerable<IRentOffer> rentOffers)
        {
            var rentalFilter = new RentalFilter()
            {
                IncludeRentItemDetails = false,
                CurrentlyAvailableOnly = true
            };
            // Rentals are queried with customer: null, the same filter as the offers, and no
            // cancellation token.
            var getRentalsResponse = await RentService.GetRentals(customer: null, filter: rentalFilter).ConfigureAwait(false);
            // A null response or result leaves rentals null, which falls through to renting. A
            // rental with a null RentOffer would throw here.
            var rentals = getRentalsResponse?.Result?.Where(rental => rental.RentOffer.Id.Id == vodVariant.Id.Id).ToArray();

            //   - if there are existing rentals, take first
            if (rentals != null && rentals.Any())
            {
                // Any match counts as already rented, so the first one is returned as a success
                // without renting again.
                return new Bellelin.TV.Renting.Implementation.Result<IRental>(rentals.FirstOrDefault());
            }

            //   - else if there are no rentals, perform a rental on the VOD using first RentOffer that is retrieved
            //       --> price option: most cheap option
            if (rentOffers == null || !rentOffers.Any())
            {
                // Offers are fetched only when the caller supplied none, for example when the
                // variant's PriceOffers are empty.
                var getRentOffersResponse = await GetRentOffersForVODVariant(vodVariant).ConfigureAwait(false);
                if (getRentOffersResponse == null || !getRentOffersResponse.IsSuccessful || getRentOffersResponse.Result == null || !getRentOffersResponse.Result.Any())
                {
                    // getRentOffersResponse.Error is read even when the response itself is null,
                    // which also satisfies the condition above.
                    return new Bellelin.TV.Renting.Implementation.Result<IRental>(
                        new Bellelin.API.Error
                        {
                            Code = Bellelin.API.ErrorCode.GeneralErrorRent,
                            Details = "Could not find any Rent Offers for the provided VOD",
                            InnerError = getRentOffersResponse.Error
                        }
                    );
                }
                else
                {
                    // From here on the fetched offers replace the empty or null caller offers.
                    rentOffers = getRentOffersResponse.Result;
                }
            }

            // Try to rent the VOD variant
            return await RentVODWithOffers(rentOffers).ConfigureAwait(false);
        }

        /// <summary>
        /// Rents the first offer at its cheapest price option. Passing null or an empty sequence
        /// throws ArgumentNullException.
        /// </summary>
        protected virtual async Task<Bellelin.TV.Renting.API.IResult<IRental>> RentVODWithOffers(IEnumerable<IRentOffer> rentOffers)
        {
            if (rentOffers == null || !rentOffers.Any())
            {
                throw new ArgumentNullException(nameof(rentOffers));
            }

            // The customer is resolved without cancellation, so this call cannot be interrupted.
            var customer = await CustomerProvider.GetValue(CancellationToken.None).ConfigureAwait(false);

            // Only the first offer's price options are considered; later offers are ignored.
            var priceOptions = rentOffers.FirstOrDefault()?.PriceOptions;
            // The search starts from the first option; an empty options list leaves selectedPrice
            // null, and Rent is then called with a null price.
            var selectedPrice = priceOptions?.FirstOrDefault();
            // Linear scan for the lowest Amount. Ties keep the earlier option, because only
            // strictly smaller amounts replace it. For example, amounts 4, 2, 2 select the option
            // at index 1.
            if (priceOptions != null)
            {
                foreach (var price in priceOptions)
                {
                    // Reads selectedPrice.Amount and price.Amount, so a null entry in the options
                    // list would throw here.
                    if (price.Amount < selectedPrice.Amount)
                    {
                        selectedPrice = price;
                    }
                }
            }
            // The same first offer whose options were scanned is the one rented.
            var rentResult = await RentService.Rent(customer:customer, rentOffer: rentOffers.FirstOrDefault(), payment: selectedPrice).ConfigureAwait(false);

            // The rent result is returned unchanged, and the caller retries the session only when
            // it is successful.
            return rentResult;
        }

        /// <inheritdoc cref="IPlayerStreamingSessionService.CreateGetUrlRequestParametersFor{TModel}(IAccount, TModel, ISessionBasedDevice, bool)"/>
        protected virtual async Task<GetUrlRequestParameters> CreateGetUrlRequestParametersFor<TModel>(IAccount account, TModel model, ISessionBasedDevice device, bool trailer)
        {
            // Started here and awaited only after the document is built, so the account lookup
            // overlaps the work in between.
            var activeAccountTask = AccountProvider.GetActiveAccount();

            //create the request parameters
            var networkSpecificRequestParameters = await this.CreateNetworkSpecificRequestParameters<GetUrlRequestParameters>(
                networkSpecificRequestParameters => new GetUrlRequestParameters(networkSpecificRequestParameters),
                null).ConfigureAwait(false);

            // The document carries the device's SessionId, so registration must already have set
            // it before this method runs.
            networkSpecificRequestParameters.DocumentGetUrl = this.CreateBTADocGetUrlFor<TModel>(model, device, trailer);

            // Set accepted MTPs based on device type
            if (device.Type == ClientDeviceType.ChromeCast)
            {
                // Each listed device type is limited to a single accepted delivery format. Other
                // device types leave AcceptedMTPs as the document created it.
                networkSpecificRequestParameters.DocumentGetUrl.AcceptedMTPs = new List<Bellelin.BTA.Model.MTPExternalId>() { Bellelin.BTA.Model.MTPExternalId.DashWideVine };
            }
            else if (device.Type == ClientDeviceType.AirPlay)
            {
                // Same single-format restriction for AirPlay devices.
                networkSpecificRequestParameters.DocumentGetUrl.AcceptedMTPs = new List<Bellelin.BTA.Model.MTPExternalId>() { Bellelin.BTA.Model.MTPExternalId.HlsFP };
            }
            else if(device.Type == ClientDeviceType.SwipeBox)
            {
                // Same single-format restriction for SwipeBox devices.
                networkSpecificRequestParameters.DocumentGetUrl.AcceptedMTPs = new List<Bellelin.BTA.Model.MTPExternalId>() { Bellelin.BTA.Model.MTPExternalId.Android };
            }

            //add the account id
            var activeAccount = await activeAccountTask.ConfigureAwait(false);
            // The household id comes from the active account reported by AccountProvider; the
            // account parameter of this method is not read.
            var houseHoldId = activeAccount?.HouseHoldId;
            // A missing account or household id sends the request with no AccountId instead of
            // failing.
            networkSpecificRequestParameters.AccountId = houseHoldId == null ? null : new Bellelin.BTA.Model.T_ID(houseHoldId);

            // The GetUrl request parameters now carry the document, any accepted formats and the
            // household id.
            return networkSpecificRequestParameters;
        }

        /// <summary>
        /// Exactly one URL section is set, chosen by the runtime type of the model; the order of
        /// the checks decides which wins if a model implements more than one interface.
        /// </summary>
        private Bellelin.BTA.Model.BTADocGetUrl_v525 CreateBTADocGetUrlFor<TModel>(TModel model, ISessionBasedDevice device, bool trailer)
        {
            var documentGetUrl = new Bellelin.BTA.Model.BTADocGetUrl_v525()
            {
                SessionBasedDeviceId = device.SessionId,
            };            

            // The casts go through object because TModel is unconstrained.
            if (model is IChannel)
            {
                // A live channel needs only the channel's external id.
                documentGetUrl.UrlTvChannel = new Bellelin.BTA.Model.G_URL_TVChannel()
                {
                    ChannelExternalId = ((IChannel)(object)model).Id,
                };                
            }
            else if (model is IAiring)
            {
                // A catch-up airing is identified by channel, program and start time.
                var airing = ((IAiring)(object)model);

                // airing.Channel must be non-null here; a missing Program only leaves
                // ProgramReferenceNumber null.
                documentGetUrl.UrlCatchupTv = new Bellelin.BTA.Model.G_URL_CUTV()
                {
                    ChannelExternalId = airing.Channel.Id,
                    ProgramReferenceNumber = airing.Program?.Id,
                    StartTime = airing.Start,
                };
            }
            else if (model is IRecording)
            {
                // A recording is identified by its user record id only in the GetUrl request.
                var recording = ((IRecording)(object)model);

                // The StartWatch document sends more recording fields than this one does.
                documentGetUrl.UrlRecording = new Bellelin.BTA.Model.G_URL_Recording_v525
                {
                    Recording = new Bellelin.BTA.Model.T_RecordingSelect_v525
                    {
                        UserRecordId = new Bellelin.BTA.Model.T_UserRecordID(recording.Id) 
                    },
                };
            }
            else if (model is IVOD)
            {
                // A VOD uses its own Id directly, and the trailer flag selects the trailer stream.
                documentGetUrl.UrlMovieItem = new Bellelin.BTA.Model.G_URL_MovieItem()
                {
                    ExternalVODId = ((Bellelin.Core.Identification.IIdentifiable<string>)(IVOD)(object)model).Id,
                    IsTrailer = trailer
                };
            }
            else if (model is IVODVariant)
            {
                // A variant reuses the movie-item section and passes the inner Id.Id value.
                documentGetUrl.UrlMovieItem = new Bellelin.BTA.Model.G_URL_MovieItem()
                {
                    ExternalVODId = ((IVODVariant)(object)model).Id.Id,
                    IsTrailer = trailer
                };
            }
            else
                throw new NotSupportedException(typeof(TModel).ToString());

            // Any other model type has already thrown NotSupportedException, so this document
            // always has one URL section set.
            return documentGetUrl;
        }

        /// <inheritdoc cref="IPlayerStreamingSessionService.CreateStartWatchRequestParametersFor{T}(T, IAccount, string)"/>
        protected virtual async Task<StartWatchRequestParameters> CreateStartWatchRequestParametersFor<T>(T dataModel, IAccount account, string uniqueId)
        {
            // Started early and awaited after the document is built, the same pattern as the
            // GetUrl request.
            var activeAccountTask = AccountProvider.GetActiveAccount();

            //create the request parameters
            var networkSpecificRequestParameters = await this.CreateNetworkSpecificRequestParameters<StartWatchRequestParameters>(
                networkSpecificRequestParameters => new StartWatchRequestParameters(networkSpecificRequestParameters),
                null).ConfigureAwait(false);

            // The UniqueID from the GetUrl response links this concurrent-stream check to the URL
            // just issued.
            networkSpecificRequestParameters.DocumentStartWatch = this.CreateBTADocCscStartWatchFor<T>(dataModel, uniqueId);

            //add the account id
            var activeAccount = await activeAccountTask.ConfigureAwait(false);
            // As with GetUrl, the household id comes from AccountProvider and not from the account
            // parameter.
            var houseHoldId = activeAccount?.HouseHoldId;
            // A missing account or household id sends the request with no AccountId.
            networkSpecificRequestParameters.AccountId = houseHoldId == null ? null : new Bellelin.BTA.Model.T_ID(houseHoldId);

            // The StartWatch request parameters now carry the document and the household id.
            return networkSpecificRequestParameters;
        }

        /// <summary>
        /// Builds the concurrent-stream document; as with GetUrl, the runtime type of the model
        /// picks a single section.
        /// </summary>
        private Bellelin.BTA.Model.BTADocCscStartWatch CreateBTADocCscStartWatchFor<T>(T dataModel, string uniqueId)
        {
            Bellelin.BTA.Model.BTADocCscStartWatch documentCscStartWatch = new Bellelin.BTA.Model.BTADocCscStartWatch()
            {
                UniqueId = uniqueId
            };

            // dataModel is the domain model as passed in by the caller, not a converted data
            // model.
            if (dataModel is IChannel)
            {
                // A live channel is identified by its external id only.
                documentCscStartWatch.UrlTvChannel = new Bellelin.BTA.Model.G_URL_TVChannel()
                {
                    ChannelExternalId = ((IChannel)dataModel).Id,
                };
            }
            else if (dataModel is IAiring)
            {
                // The airing is converted to its data model here only to read ScheduleTrailId,
                // which the domain interface does not expose.
                var airing = ((IAiring)(object)dataModel);

                // The concrete type of the converter's output decides whether a schedule trail id
                // can be read.
                var dataAiring = DomainToDataAiringConverter.Convert(airing);

                // -1 stays in place when the converted airing is neither of the two known model
                // types.
                long schTrailId = -1;
                // Handles the converter returning the CDN integration airing model.
                if (dataAiring is Bellelin.TV.CDNIntegration.Model.AiringDataModel)
                {
                    // The value goes through ulong? to long. A null id becomes 0, not -1, and a
                    // value above long.MaxValue wraps to a negative number.
                    var scheduleTrailId = ((Bellelin.TV.CDNIntegration.Model.AiringDataModel)dataAiring).ScheduleTrailId;
                    schTrailId = (long)scheduleTrailId.GetValueOrDefault();
                }
                else if (dataAiring is Bellelin.TV.BTAIntegration.Model.Airing)
                {
                    // Same conversion for the BTA integration airing: a null id becomes 0, and a
                    // value above long.MaxValue wraps to a negative number.
                    var scheduleTrailId = ((Bellelin.TV.BTAIntegration.Model.Airing)dataAiring).ScheduleTrailId;
                    schTrailId = (long)scheduleTrailId.GetValueOrDefault();
                }

                // Unlike GetUrl, which sends program and start time, the catch-up StartWatch sends
                // the channel and the schedule trail id.
                documentCscStartWatch.AiredProgram = new Bellelin.BTA.Model.G_AiredProgram_B()
                {
                    ChannelExtId = airing.Channel.Id,
                    SchTrailId = schTrailId
                };
            }
            else if (dataModel is IRecording)
            {
                // A recording is described in full here, while GetUrl sends only the record id.
                var recording = ((IRecording)(object)dataModel);

                // A missing Airing gives a default DateTime start and null channel and program
                // ids, not an exception.
                documentCscStartWatch.UrlCscRecording = new Bellelin.BTA.Model.G_URL_CSCRecording
                {
                    Recording = new Bellelin.BTA.Model.T_CSCRecordingSelect
                    {
                        UserRecordId = new Bellelin.BTA.Model.T_UserRecordID(recording.Id),
                        StartTime = recording.Airing?.Start ?? default(DateTime),
                        ChannelExternalId = recording.Airing?.Channel?.Id,
                        ProgramReferenceNumber = recording.Airing?.Program?.Id
                    }
                };
            }
            else if (dataModel is IVOD)
            {
                // IsTrailer is always false here, even for trailer sessions.
                documentCscStartWatch.UrlMovieItem = new Bellelin.BTA.Model.G_URL_MovieItem()
                {
                    ExternalVODId = ((Bellelin.Core.Identification.IIdentifiable<string>)(IVOD)(object)dataModel).Id,
                    IsTrailer = false
                };
            }
            else if (dataModel is IVODVariant)
            {
                // A variant uses its inner Id.Id, matching the GetUrl document.
                documentCscStartWatch.UrlMovieItem = new Bellelin.BTA.Model.G_URL_MovieItem()
                {
                    ExternalVODId = ((IVODVariant)(object)dataModel).Id.Id,
                    IsTrailer = false
                };
            }
            else
                throw new NotSupportedException(typeof(T).ToString());

            // Any other model type has already thrown NotSupportedException.
            return documentCscStartWatch;
        }

        /// <summary>
        /// Creates BTA request parameters that carry the unique id of this device.
        /// </summary>
        protected virtual async Task<ParameterType> CreateBTAParameters<ParameterType>(CancellationToken? token = null) where ParameterType : Bellelin.BTA.Services.BTARequestParametersBase, new()
        {
            //create the parameterss
            var parameters = new ParameterType();

            //add the device id key
            var systemInformation = await this.SystemInformationProvider.GetValue(token).ConfigureAwait(false);
            // Every request built this way carries the unique id of the device running this code,
            // which the system information provider reports.
            parameters.DeviceId = systemInformation.UniqueDeviceId;

            // The parameters carry only the device id; callers add any other fields.
            return parameters;
        }

        /// <summary>
        /// Global data parameters hold only the network-specific base values, with no model or
        /// device data.
        /// </summary>
        protected virtual Task<GetGlobalDataRequestParameters> CreateGetGlobalDataRequestParameters()
        {
            // The null second argument matches the one passed when building the GetUrl and
            // StartWatch parameters.
            return this.CreateNetworkSpecificRequestParameters<GetGlobalDataRequestParameters>(globalDataRequestParameters => new GetGlobalDataRequestParameters(globalDataRequestParameters), null);
        }

        #region IPlayerStreamingSessionService implementation

        /// <summary>
        /// Opens a streaming session for a given channel.
        /// </summary>
        /// <param name="user" Type="IUser">
        ///     <para>
        /// An IUser instance. An object containing the user's identity.
        ///     </para>
        /// </param>
        /// <param name="account" Type="IAccount">
        ///    <para>
        /// An IAccount instance. An object containing the service's identity.
        ///     </para>
        /// </param>
        /// <param name="channel" Type="IChannel">
        ///     <para>
        /// An IChannel instance. The identifier of the channel that is to be played.
        ///     </para>
        /// </param>
        /// <param name="player" Type="IPlayer">
        ///     <para>
        /// An IPlayer instance. The instance of the player that is be used to reproduce the media content on the device.
        ///     </para>
        /// </param>
        /// <param name="cancellationToken">
        ///     <para>
        /// A CancellationToken. Indicates whether the current operation should be cancelled or not.
        /// </para>
        /// </param>
        /// <returns>
        /// <para>If the operation succeeds:</para>
        /// <para>A result</para>
        /// <para>... that is successful:</para>
        /// <para>An IChannelStreamingSession instance. An object containing all the streaming session data.</para>
        /// <para>... that was not successful:</para>
        /// <para>An IError instance that indicates what the problem is.</para>
        /// <para>If the operation fails:</para>
        /// <para>An error</para>
        /// </returns>
        Task<IDomainModelResult<IChannelStreamingSession>> IPlayerStreamingSessionService.OpenStreamingSession
            (IUser user, IAccount account, IChannel channel, IPlayer player, CancellationToken? cancellationToken)
        {
            // Explicit interface members forward to the protected virtual methods so that
            // subclasses can override the behaviour.
            return this.OpenStreamingSession
            (user: user, account: account, channel: channel, player: player, cancellationToken: cancellationToken);
        }

        /// <summary>
        /// Opens a streaming session for an airing for which catch-up is available.
        /// </summary>
        /// <param name="user" Type="IUser">
        ///     <para>
        /// An IUser instance. An object containing the user's identity.
        ///     </para>
        /// </param>
        /// <param name="account" Type="IAccount">
        ///     <para>
        /// An IAccount instance. An object containing the service's identity.
        ///     </para>
        /// </param>
        /// <param name="airing" Type="IAiring">
        ///     <para>
        /// An IAiring instance. The identifier of the airing that is to be played.
        ///     </para>
        /// </param>
        /// <param name="player" Type="IPlayer">
        ///     <para>
        /// An IPlayer instance. The instance of the player that is be used to reproduce the media content on the device.
        ///     </para>
        /// </param>
        /// <param name="cancellationToken">
        ///     <para>
        /// A CancellationToken. Indicates whether the current operation should be cancelled or not.
        ///     </para>
        /// </param>
        /// <returns>
        /// <para>If the operation succeeds:</para>
        /// <para>A result</para>
        /// <para>... that is successful:</para>
        /// <para>An IAiringStreamingSession instance. An object containing all the streaming session data.</para>
        /// <para>... that was not successful:</para>
        /// <para>An IError instance that indicates what the problem is.</para>
        /// <para>If the operation fails:</para>
        /// <para>An error</para>
        /// </returns>
        Task<IDomainModelResult<IAiringStreamingSession>> IPlayerStreamingSessionService.OpenStreamingSession
            (IUser user, IAccount account, IAiring airing, IPlayer player, CancellationToken? cancellationToken)
        {
            // Forwards to the overridable airing overload.
            return this.OpenStreamingSession
            (user: user, account: account, airing: airing, player: player, cancellationToken: cancellationToken);
        }

        /// <summary>
        /// Opens a streaming session for a recording.
        /// </summary>
        /// <param name="user" Type="IUser">
        ///     <para>
        /// An IUser instance. An object containing the user's identity.
        ///     </para>
        /// </param>
        /// <param name="account" Type="IAccount">
        ///     <para>
        /// An IAccount instance. An object containing the service's identity.
        ///     </para>
        /// </param>
        /// <param name="recording" Type="IRecording">
        ///     <para>
        /// An IRecording instance. The identifier of the recording that is to be played.
        ///     </para>
        /// </param>
        /// <param name="player" Type="IPlayer">
        ///     <para>
        /// An IPlayer instance. The instance of the player that is be used to reproduce the media content on the device.
        ///     </para>
        /// </param>
        /// <param name="cancellationToken">
        ///     <para>
        /// A CancellationToken. Indicates whether the current operation should be cancelled or not.
        ///     </para>
        /// </param>
        /// <returns>
        /// <para>If the operation succeeds:</para>
        /// <para>A result</para>
        /// <para>... that is successful:</para>
        /// <para>An IRecordingStreamingSession instance. An object containing all the streaming session data.</para>
        /// <para>... that was not successful:</para>
        /// <para>An IError instance that indicates what the problem is.</para>
        /// <para>If the operation fails:</para>
        /// <para>An error</para>
        /// </returns>
        Task<IDomainModelResult<IRecordingStreamingSession>> IPlayerStreamingSessionService.OpenStreamingSession
            (IUser user, IAccount account, IRecording recording, IPlayer player, CancellationToken? cancellationToken)
        {
            // Forwards to the overridable recording overload.
            return this.OpenStreamingSession
            (user: user, account: account, recording: recording, player: player, cancellationToken: cancellationToken);
        }

        /// <summary>
        /// Keeps a stream alive that was previously obtained by a channel, recording or airing session.
        /// </summary>
        /// <param name="streamingSession" Type="IStreamingSession">
        ///     <para>
        /// An IStreamingSession instance. An object containing all the streaming session data for the currently running streaming session.
        ///     </para>
        /// </param>
        /// <param name="cancellationToken">
        ///     <para>
        /// A CancellationToken. Indicates whether the current operation should be cancelled or not.
        ///     </para>
        /// </param>
        /// <returns>
        /// <para>If the operation succeeds:</para>
        /// <para>A result</para>
        /// <para>... that is successful:</para>
        /// <para>An IStreamingSession instance. An object containing all the streaming session data.</para>
        /// <para>... that was not successful:</para>
        /// <para>An IError instance that indicates what the problem is.</para>
        /// <para>If the operation fails:</para>
        /// <para>An error</para>
        /// </returns>
        Task<IDomainModelResult<Bellelin.TV.DomainModel.IStreamingSession>> IPlayerStreamingSessionService.KeepStreamingSessionAlive
        (Bellelin.TV.DomainModel.IStreamingSession streamingSession, CancellationToken? cancellationToken)
        {
            // Forwards to the overridable keep-alive method.
            return this.KeepStreamingSessionAlive(streamingSession, cancellationToken);
        }

        /// <summary>
        /// Closes a streaming session that was previously obtained by a channel, recording or airing session.
        /// </summary>
        /// <param name="streamingSession" Type="IStreamingSession">
        ///     <para>
        /// An IStreamingSession instance. An object containing all the streaming session data for the currently running streaming session.
        ///     </para>
        /// </param>
        /// <param name="cancellationToken">
        ///     <para>
        /// A CancellationToken. Indicates whether the current operation should be cancelled or not.
        ///     </para>
        /// </param>
        /// <returns>
        /// <para>If the operation succeeds:</para>
        /// <para>A result</para>
        /// <para>... that is successful:</para>
        /// <para>Nothing</para>
        /// <para>... that was not successful:</para>
        /// <para>An IError instance that indicates what the problem is.</para>
        /// <para>If the operation fails:</para>
        /// <para>An error</para>
        /// </returns>
        Task<IDomainModelResult> IPlayerStreamingSessionService.CloseStreamingSession
        (Bellelin.TV.DomainModel.IStreamingSession streamingSession, CancellationToken? cancellationToken)
        {
            // Forwards to the overridable close method.
            return this.CloseStreamingSession(streamingSession, cancellationToken);
        }

        /// <summary>
        /// Opens a streaming session for a VOD.
        /// </summary>
        /// <param name="user" Type="IUser">
        ///     <para>
        /// An IUser instance. An object containing the user's identity.
        ///     </para>
        /// </param>
        /// <param name="account" Type="IAccount">
        ///     <para>
        /// An Account instance. An object containing the service's identity.
        ///     </para>
        /// </param>
        /// <param name="vod" Type="IVOD">
        ///     <para>
        /// A VOD instance. The identifier of the VOD that is to be played.
        ///     </para>
        /// </param>
        /// <param name="player" Type="IPlayer">
        ///     <para>
        /// An IPlayer instance. The instance of the player that is be used to reproduce the media content on the device.
        ///     </para>
        /// </param>
        /// <param name="cancellationToken">
        ///     <para>
        /// A CancellationToken. Indicates whether the current operation should be cancelled or not.
        ///     </para>
        /// </param>
        /// <returns>
        /// <para>If the operation succeeds:</para>
        /// <para>A result</para>
        /// <para>... that is successful:</para>
        /// <para>An IVODStreamingSession instance. An object containing all the streaming session data.</para>
        /// <para>... that was not successful:</para>
        /// <para>An IError instance that indicates what the problem is.</para>
        /// <para>If the operation fails:</para>
        /// <para>An error</para>
        /// </returns>
        Task<IDomainModelResult<IVODStreamingSession>> IPlayerStreamingSessionService.OpenStreamingSession
        (IUser user, IAccount account, IVOD vod, IPlayer player, CancellationToken? cancellationToken)
        {
            // Forwards to the overridable VOD overload.
            return this.OpenStreamingSession
            (user: user, account: account, vod: vod, player: player, cancellationToken: cancellationToken);
        }

        /// <summary>
        /// Opens a streaming session for a Trailer for a VOD.
        /// </summary>
        /// <param name="user" Type="IUser">
        ///     <para>
        /// An IUser instance. An object containing the user's identity.
        ///     </para>
        /// </param>
        /// <param name="account" Type="IAccount">
        ///     <para>
        /// An Account instance. An object containing the service's identity.
        ///     </para>
        /// </param>
        /// <param name="vod" Type="IVOD">
        ///     <para>
        /// A VOD instance. The identifier of the VOD for wich the trailer is to be played.
        ///     </para>
        /// </param>
        /// <param name="player" Type="IPlayer">
        ///     <para>
        /// An IPlayer instance. The instance of the player that is be used to reproduce the media content on the device.
        ///     </para>
        /// </param>
        /// <param name="cancellationToken">
        ///     <para>
        /// A CancellationToken. Indicates whether the current operation should be cancelled or not.
        ///     </para>
        /// </param>
        /// <returns>
        /// <para>If the operation succeeds:</para>
        /// <para>A result</para>
        /// <para>... that is successful:</para>
        /// <para>An IVODStreamingSession instance. An object containing all the streaming session data.</para>
        /// <para>... that was not successful:</para>
        /// <para>An IError instance that indicates what the problem is.</para>
        /// <para>If the operation fails:</para>
        /// <para>An error</para>
        /// </returns>
        Task<IDomainModelResult<IVODStreamingSession>> IPlayerStreamingSessionService.OpenTrailerStreamingSession
        (IUser user, IAccount account, IVOD vod, IPlayer player, CancellationToken? cancellationToken)
        {
            // Forwards to the overridable VOD trailer overload.
            return this.OpenTrailerStreamingSession
            (user: user, account: account, vod: vod, player: player, cancellationToken: cancellationToken);
        }

        /// <summary>
        /// Opens a streaming session for a VOD variant through the overridable overload.
        /// </summary>
        Task<IDomainModelResult<IVODVariantStreamingSession>> IPlayerStreamingSessionService.OpenStreamingSession
        (IUser user, IAccount account, IVODVariant vodVariant, IPlayer player, CancellationToken? cancellationToken)
        {
            // Forwards to the overridable VOD variant overload, the only path that can rent
            // automatically.
            return this.OpenStreamingSession
            (user: user, account: account, vodVariant: vodVariant, player: player, cancellationToken: cancellationToken);
        }

        /// <summary>
        /// Opens a trailer streaming session for a VOD variant through the overridable overload.
        /// </summary>
        Task<IDomainModelResult<IVODVariantStreamingSession>> IPlayerStreamingSessionService.OpenTrailerStreamingSession
        (IUser user, IAccount account, IVODVariant vodVariant, IPlayer player, CancellationToken? cancellationToken)
        {
            // Forwards to the overridable VOD variant trailer overload.
            return this.OpenTrailerStreamingSession
                (user: user, account: account, vodVariant: vodVariant, player: player, cancellationToken: cancellationToken);
        }
        #endregion
    }
}
