/*
 * Opens, keeps alive and closes streaming sessions for channels, airings, recordings and VOD
 * items, and picks the route for each open request from the player's device. Each explicit
 * interface member forwards to a protected virtual method. Each open method looks up the player's
 * device and tries to convert it to a session-based device. A non-null result goes through
 * OpenStreamingSessionForSessionBasedDevice, which makes sure the device has a session id,
 * requests a URL from the entitlement service, optionally starts a concurrent-stream watch, and
 * converts the combined result into a domain session. Otherwise the request goes to the domain
 * streaming session service, which also handles every keep-alive and close call.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.API;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.CommandPattern.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.Player.API;
using Bellelin.DeviceManagement;
using IDevice = Bellelin.Player.API.IDevice;

namespace Bellelin.TV.Application.Services.StreamingSession
{
    /// <summary>
    /// The base class receives the component selector, and CreateNetworkSpecificRequestParameters
    /// from that base builds the network-specific part of each request made here.
    /// </summary>
    public class PlayerStreamingSessionService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, IPlayerStreamingSessionService
	{
	    /// <summary>
	    /// Supplies the active account whose HouseHoldId becomes the AccountId of the get-URL and
	    /// start-watch requests.
	    /// </summary>
	    protected readonly IReadOnlyAccountProvider AccountProvider;
        protected readonly IReadOnlySystemInformationProvider SystemInformationProvider;
        /// <summary>
        /// Handles every open request whose device does not convert to a session-based device, and
        /// every keep-alive and close request.
        /// </summary>
        protected readonly TV.DomainModelServices.IStreamingSessionService StreamingSessionService;
        protected readonly IEntitlementService EntitlementService;
        /// <summary>
        /// Called only when the get-URL response reports CSCenabled as true.
        /// </summary>
        protected readonly IConcurrentStreamCheckingService ConcurrentStreamCheckingService;
        protected readonly IValueProvider<IPlayer, IDevice> DeviceForPlayerProvider;
        /// <summary>
        /// Registers session-based devices, both on first use when they have no session id and
        /// again after one of the four get-URL error codes checked in the helper.
        /// </summary>
        protected readonly TV.DomainModelServices.TaskBased.ISessionBasedDeviceService SessionBasedDeviceService;
        /// <summary>
        /// Converts get-URL errors into API errors; device registration errors are returned as they
        /// are and do not pass through this converter.
        /// </summary>
        protected readonly IConverter<Bellelin.BTA.Model.Error, API.Error> ErrorConverter;
        /// <summary>
        /// The four data-to-domain session converters turn the shared data streaming session into
        /// the domain session type that each open overload returns.
        /// </summary>
        protected readonly IConverter<DataModel.IStreamingSession, DomainModel.IChannelStreamingSession> DataToDomainChannelStreamingSessionConverter;
        protected readonly IConverter<DataModel.IStreamingSession, DomainModel.IAiringStreamingSession> DataToDomainAiringStreamingSessionConverter;
        protected readonly IConverter<DataModel.IStreamingSession, DomainModel.IRecordingStreamingSession> DataToDomainRecordingStreamingSessionConverter;
        protected readonly IConverter<DataModel.IStreamingSession, DomainModel.IVODStreamingSession> DataToDomainVODStreamingSessionConverter;
        /// <summary>
        /// The four domain-to-data converters produce the TDataModel that
        /// OpenStreamingSessionResult is built with on the session-based path.
        /// </summary>
        protected readonly IConverter<DomainModel.IChannel, DataModel.IChannelDataModel> DomainToDataChannelConverter;
        protected readonly IConverter<DomainModel.IAiring, DataModel.IAiringDataModel> DomainToDataAiringConverter;
        protected readonly IConverter<DomainModel.IRecording, DataModel.IRecordingDataModel> DomainToDataRecordingConverter;
        protected readonly IConverter<DomainModel.IVOD, DataModel.IVODDataModel> DomainToDataVODConverter;
        /// <summary>
        /// A null result from this converter routes an open request to StreamingSessionService
        /// instead of the session-based path.
        /// </summary>
        protected readonly IConverter<IDevice, ISessionBasedDevice> DeviceToSessionBasedConverter;

        /// <summary>
        /// Every dependency is required, and the constructor throws ArgumentNullException for any
        /// null one, so the methods below never need to null-check a field.
        /// </summary>
        public PlayerStreamingSessionService
            (
                IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector,
                IReadOnlySystemInformationProvider systemInformationProvider,
                IReadOnlyAccountProvider accountProvider,
                TV.DomainModelServices.IStreamingSessionService streamingSessionService,
                IEntitlementService entitlementService,
                IConcurrentStreamCheckingService concurrentStreamCheckingService,
                IValueProvider<IPlayer, IDevice> deviceForPlayerProvider,
                TV.DomainModelServices.TaskBased.ISessionBasedDeviceService sessionBasedDeviceService,
                IConverter<Bellelin.BTA.Model.Error, API.Error> errorConverter,
                IConverter<DataModel.IStreamingSession, DomainModel.IChannelStreamingSession> dataToDomainChannelStreamingSessionConverter,
                IConverter<DataModel.IStreamingSession, DomainModel.IAiringStreamingSession> dataToDomainAiringStreamingSessionConverter,
                IConverter<DataModel.IStreamingSession, DomainModel.IRecordingStreamingSession> dataToDomainRecordingStreamingSessionConverter,
                IConverter<DataModel.IStreamingSession, DomainModel.IVODStreamingSession> dataToDomainVODStreamingSessionConverter,
                IConverter<DomainModel.IChannel, DataModel.IChannelDataModel> domainToDataChannelConverter,
                IConverter<DomainModel.IAiring, DataModel.IAiringDataModel> domainToDataAiringConverter,
                IConverter<DomainModel.IRecording, DataModel.IRecordingDataModel> domainToDataRecordingConverter,
                IConverter<DomainModel.IVOD, DataModel.IVODDataModel> domainToDataVODConverter,
                IConverter<IDevice, ISessionBasedDevice> deviceToSessionBasedConverter)
            : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
           SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
           AccountProvider = accountProvider ?? throw new ArgumentNullException(nameof(accountProvider));
           StreamingSessionService = streamingSessionService ?? throw new ArgumentNullException(nameof(streamingSessionService));
           EntitlementService = entitlementService ?? throw new ArgumentNullException(nameof(entitlementService));
           ConcurrentStreamCheckingService = concurrentStreamCheckingService ?? throw new ArgumentNullException(nameof(concurrentStreamCheckingService));
           DeviceForPlayerProvider = deviceForPlayerProvider ?? throw new ArgumentNullException(nameof(deviceForPlayerProvider));
           SessionBasedDeviceService = sessionBasedDeviceService ?? throw new ArgumentNullException(nameof(sessionBasedDeviceService));
           ErrorConverter = errorConverter ?? throw new ArgumentNullException(nameof(errorConverter));
           DataToDomainChannelStreamingSessionConverter = dataToDomainChannelStreamingSessionConverter ?? throw new ArgumentNullException(nameof(dataToDomainChannelStreamingSessionConverter));
           DataToDomainAiringStreamingSessionConverter = dataToDomainAiringStreamingSessionConverter ?? throw new ArgumentNullException(nameof(dataToDomainAiringStreamingSessionConverter));
           DataToDomainRecordingStreamingSessionConverter = dataToDomainRecordingStreamingSessionConverter ?? throw new ArgumentNullException(nameof(dataToDomainRecordingStreamingSessionConverter));
           DataToDomainVODStreamingSessionConverter = dataToDomainVODStreamingSessionConverter ?? throw new ArgumentNullException(nameof(dataToDomainVODStreamingSessionConverter));
           DomainToDataChannelConverter = domainToDataChannelConverter ?? throw new ArgumentNullException(nameof(domainToDataChannelConverter));
           DomainToDataAiringConverter = domainToDataAiringConverter ?? throw new ArgumentNullException(nameof(domainToDataAiringConverter));
           DomainToDataRecordingConverter = domainToDataRecordingConverter ?? throw new ArgumentNullException(nameof(domainToDataRecordingConverter));
           DomainToDataVODConverter = domainToDataVODConverter ?? throw new ArgumentNullException(nameof(domainToDataVODConverter));
           DeviceToSessionBasedConverter = deviceToSessionBasedConverter ?? throw new ArgumentNullException(nameof(deviceToSessionBasedConverter));
        }

	    /// <summary>
	    /// The explicit interface members only forward. The overload they reach is chosen by the
	    /// static type of the content argument, and subclasses change behaviour by overriding the
	    /// protected virtual methods.
	    /// </summary>
	    Task<IDomainModelResult<DomainModel.IChannelStreamingSession>> IPlayerStreamingSessionService.OpenStreamingSession(DomainModel.IUser user, DomainModel.IAccount account, DomainModel.IChannel channel, IPlayer player, CancellationToken? cancellationToken) 
                => OpenStreamingSession(user, account, channel, player, cancellationToken);

        Task<IDomainModelResult<DomainModel.IAiringStreamingSession>> IPlayerStreamingSessionService.OpenStreamingSession(DomainModel.IUser user, DomainModel.IAccount account, DomainModel.IAiring airing, IPlayer player, CancellationToken? cancellationToken) => OpenStreamingSession(user, account, airing, player, cancellationToken);

        Task<IDomainModelResult<DomainModel.IRecordingStreamingSession>> IPlayerStreamingSessionService.OpenStreamingSession(DomainModel.IUser user, DomainModel.IAccount account, DomainModel.IRecording recording, IPlayer player, CancellationToken? cancellationToken) 
            => OpenStreamingSession(user, account, recording, player, cancellationToken);

        /// <summary>
        /// Keep-alive and close forward to protected virtual methods that do not check the device
        /// type.
        /// </summary>
        Task<IDomainModelResult<DomainModel.IStreamingSession>> IPlayerStreamingSessionService.KeepStreamingSessionAlive(DomainModel.IStreamingSession streamingSession, CancellationToken? cancellationToken) => KeepStreamingSessionAlive(streamingSession, cancellationToken);

        Task<IDomainModelResult> IPlayerStreamingSessionService.CloseStreamingSession(DomainModel.IStreamingSession streamingSession, CancellationToken? cancellationToken) => CloseStreamingSession(streamingSession, cancellationToken);

        Task<IDomainModelResult<DomainModel.IVODStreamingSession>> IPlayerStreamingSessionService.OpenStreamingSession(DomainModel.IUser user, DomainModel.IAccount account, DomainModel.IVOD vod, IPlayer player, CancellationToken? cancellationToken) => OpenStreamingSession(user, account, vod, player, cancellationToken);

        /// <summary>
        /// Trailer requests use the same VOD types but go to a separate method, so the trailer flag
        /// can differ from the normal VOD open.
        /// </summary>
        Task<IDomainModelResult<DomainModel.IVODStreamingSession>> IPlayerStreamingSessionService.OpenTrailerStreamingSession(DomainModel.IUser user, DomainModel.IAccount account, DomainModel.IVOD vod, IPlayer player, CancellationToken? cancellationToken) => OpenTrailerStreamingSession(user, account, vod, player, cancellationToken);

        /// <summary>
        /// Channel sessions pass trailer as false, so the flag has no effect on the channel branch
        /// of CreateBTADocGetUrlFor.
        /// </summary>
        protected virtual async Task<IDomainModelResult<DomainModel.IChannelStreamingSession>> OpenStreamingSession(DomainModel.IUser user, DomainModel.IAccount account, DomainModel.IChannel channel, IPlayer player, CancellationToken? cancellationToken)
        {
            // The device lookup is awaited first because the device decides which of the two paths
            // serves the request.
            var device = await DeviceForPlayerProvider.GetValue(player).ConfigureAwait(false);
            var sessionBasedDevice = DeviceToSessionBasedConverter.Convert(device);

            // Only a device that converts to a non-null session-based device takes the helper
            // path, and the helper registers it if it has no session id yet.
            if (sessionBasedDevice != null)
                return await OpenStreamingSessionForSessionBasedDevice<DomainModel.IChannelStreamingSession, DomainModel.IChannel, DataModel.IChannelDataModel>(user, account, channel, false, sessionBasedDevice, DomainToDataChannelConverter, DataToDomainChannelStreamingSessionConverter, cancellationToken).ConfigureAwait(false);
            else
                return await StreamingSessionService.OpenStreamingSession(user, account, channel, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Airing sessions follow the same device check; on the session-based path the start-watch
        /// document later needs the airing's data model for its schedule trail id.
        /// </summary>
        protected virtual async Task<IDomainModelResult<DomainModel.IAiringStreamingSession>> OpenStreamingSession(DomainModel.IUser user, DomainModel.IAccount account, DomainModel.IAiring airing, IPlayer player, CancellationToken? cancellationToken)
        {
            var device = await DeviceForPlayerProvider.GetValue(player).ConfigureAwait(false);
            var sessionBasedDevice = DeviceToSessionBasedConverter.Convert(device);

            if (sessionBasedDevice != null)
                return await OpenStreamingSessionForSessionBasedDevice<DomainModel.IAiringStreamingSession, DomainModel.IAiring, DataModel.IAiringDataModel>(user, account, airing, false, sessionBasedDevice, DomainToDataAiringConverter, DataToDomainAiringStreamingSessionConverter, cancellationToken).ConfigureAwait(false);
            else
                return await StreamingSessionService.OpenStreamingSession(user, account, airing, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Recording sessions follow the same device check; on the session-based path the recording
        /// id must parse as an int, because both request documents use int.Parse on it.
        /// </summary>
        protected virtual async Task<IDomainModelResult<DomainModel.IRecordingStreamingSession>> OpenStreamingSession(DomainModel.IUser user, DomainModel.IAccount account, DomainModel.IRecording recording, IPlayer player, CancellationToken? cancellationToken)
        {
            var device = await DeviceForPlayerProvider.GetValue(player).ConfigureAwait(false);
            var sessionBasedDevice = DeviceToSessionBasedConverter.Convert(device);

            if (sessionBasedDevice != null)
                return await OpenStreamingSessionForSessionBasedDevice<DomainModel.IRecordingStreamingSession, DomainModel.IRecording, DataModel.IRecordingDataModel>(user, account, recording, false, sessionBasedDevice, DomainToDataRecordingConverter, DataToDomainRecordingStreamingSessionConverter, cancellationToken).ConfigureAwait(false);
            else
                return await StreamingSessionService.OpenStreamingSession(user, account, recording, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Normal VOD sessions pass trailer as false, which becomes IsTrailerAvailable = false in
        /// the get-URL document.
        /// </summary>
        protected virtual async Task<IDomainModelResult<DomainModel.IVODStreamingSession>> OpenStreamingSession(DomainModel.IUser user, DomainModel.IAccount account, DomainModel.IVOD vod, IPlayer player, CancellationToken? cancellationToken)
        {
            var device = await DeviceForPlayerProvider.GetValue(player).ConfigureAwait(false);
            var sessionBasedDevice = DeviceToSessionBasedConverter.Convert(device);

            if (sessionBasedDevice != null)
                return await OpenStreamingSessionForSessionBasedDevice<DomainModel.IVODStreamingSession, DomainModel.IVOD, DataModel.IVODDataModel>(user, account, vod, false, sessionBasedDevice, DomainToDataVODConverter, DataToDomainVODStreamingSessionConverter, cancellationToken).ConfigureAwait(false);
            else
                return await StreamingSessionService.OpenStreamingSession(user, account, vod, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Same device lookup and branch as the VOD overload. The session-based path passes trailer
        /// as true, and the fallback calls OpenStreamingSessionForTrailer instead of
        /// OpenStreamingSession.
        /// </summary>
        protected virtual async Task<IDomainModelResult<DomainModel.IVODStreamingSession>> OpenTrailerStreamingSession(DomainModel.IUser user, DomainModel.IAccount account, DomainModel.IVOD vod, IPlayer player, CancellationToken? cancellationToken)
        {
            IDevice device;
            ISessionBasedDevice sessionBasedDevice;
			
            device = await DeviceForPlayerProvider.GetValue(player).ConfigureAwait(false);
            sessionBasedDevice = DeviceToSessionBasedConverter.Convert(device);

            if (sessionBasedDevice != null)
                return await OpenStreamingSessionForSessionBasedDevice<DomainModel.IVODStreamingSession, DomainModel.IVOD, DataModel.IVODDataModel>(user, account, vod, true, sessionBasedDevice, DomainToDataVODConverter, DataToDomainVODStreamingSessionConverter, cancellationToken).ConfigureAwait(false);
            else
                return await StreamingSessionService.OpenStreamingSessionForTrailer(user, account, vod, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Sessions are kept alive through the domain service whichever path opened them, because
        /// no device lookup happens here.
        /// </summary>
        protected virtual Task<IDomainModelResult<DomainModel.IStreamingSession>> KeepStreamingSessionAlive(DomainModel.IStreamingSession streamingSession, CancellationToken? cancellationToken)
        {
            return StreamingSessionService.KeepStreamingSessionAlive(streamingSession, cancellationToken);
        }

        /// <summary>
        /// Closing also goes straight to the domain service, with no device lookup and no
        /// concurrent-stream call.
        /// </summary>
        protected virtual Task<IDomainModelResult> CloseStreamingSession(DomainModel.IStreamingSession streamingSession, CancellationToken? cancellationToken)
        {
            return StreamingSessionService.CloseStreamingSession(streamingSession, cancellationToken);
        }

        /// <summary>
        /// Generic over the domain result type, the content model and its data model, so the four
        /// content kinds share one flow: ensure a session id, get the URL and retry once after
        /// re-registration on specific errors, then build the session with or without a start-watch
        /// result. Errors come back in a DomainModelResult and are not thrown.
        /// </summary>
        protected virtual async Task<IDomainModelResult<TResult>> OpenStreamingSessionForSessionBasedDevice<TResult, TModel, TDataModel>(DomainModel.IUser user, DomainModel.IAccount account, TModel model, bool trailer, ISessionBasedDevice device, IConverter<TModel, TDataModel> modelToDataConverter, IConverter<DataModel.IStreamingSession, TResult> streamingSessionConverter, CancellationToken? cancellationToken)
        {
            // A null SessionId means the device has not been registered in this flow yet, and the
            // get-URL document could not carry a session-based device id.
            if (device.SessionId == null)
            {
                var deviceRegistrationResult = await SessionBasedDeviceService.Register(device, cancellationToken).ConfigureAwait(false);
                // A failed registration returns its own error unchanged, and no get-URL request is
                // made.
                if (!deviceRegistrationResult.IsSuccessful)
                    return (new DomainModelResult<TResult>(deviceRegistrationResult.Error));
                // The new id is written to the device object itself, so the request parameters
                // built next, and any later call with the same object, carry it.
                device.SessionId = deviceRegistrationResult.Result.Id;
            }
            // The parameters must be built after the session id is set, because
            // CreateBTADocGetUrlFor copies device.SessionId into SessionBasedDeviceID when it
            // runs.
            var requestParameters = await CreateGetUrlRequestParametersFor(account, model, device, trailer).ConfigureAwait(false);
            var getUrlResult = await EntitlementService.GetUrl(requestParameters).ConfigureAwait(false);
            // Success is judged by the response's IsError flag and not by an exception.
            if (getUrlResult.Response.IsError)
            {
                // Only these four error codes cause a re-registration, and it happens even when
                // the device already had a session id. Any other error code is converted and
                // returned at once.
                if ((getUrlResult.Response.Error.Code == "0xbe100741")
                    ||
                    (getUrlResult.Response.Error.Code == "0xbe100742")
                    ||
                    (getUrlResult.Response.Error.Code == "0xbe100739")
                    ||
                    (getUrlResult.Response.Error.Code == "0xbe100740"))
                {
                    // Re-registration replaces the device's session id, so the retried request is
                    // sent with the new id.
                    var deviceRegistrationResult = await SessionBasedDeviceService.Register(device, cancellationToken).ConfigureAwait(false);
                    if (!deviceRegistrationResult.IsSuccessful)
                        return (new DomainModelResult<TResult>(deviceRegistrationResult.Error));
                    device.SessionId = deviceRegistrationResult.Result.Id;
                    // The get-URL request is sent once more with the newly stored session id.
                    // If it fails again, the error is converted and returned without another
                    // registration.
                    requestParameters = await CreateGetUrlRequestParametersFor(account, model, device, trailer).ConfigureAwait(false);
                    getUrlResult = await EntitlementService.GetUrl(requestParameters).ConfigureAwait(false);
                    if (getUrlResult.Response.IsError)
                        return (new DomainModelResult<TResult>(ErrorConverter.Convert(getUrlResult.Response.Error)));
                }
                else
                    return (new DomainModelResult<TResult>(ErrorConverter.Convert(getUrlResult.Response.Error)));
            }
            {
                // Both values come from the last successful get-URL response, which is the retried
                // one when re-registration took place.
                var CSCenabled = getUrlResult.Response.BTAResponse.CSCenabled;
                var uniqueId = getUrlResult.Response.BTAResponse.CSCUniqueID;
                // With the check disabled, a null start-watch result goes into
                // OpenStreamingSessionResult, and the session is built from the get-URL result and
                // the converted model alone.
                if (!CSCenabled)
                    return (new DomainModelResult<TResult>(streamingSessionConverter.Convert(new TV.BTAIntegration.Services.StreamingSessionService.OpenStreamingSessionResult<TDataModel>(modelToDataConverter.Convert(model), getUrlResult, null).StreamingSession)));
                else
                {
                    // The uniqueId from the get-URL response links the start-watch request to the
                    // URL just issued.
                    var startWatchRequestparameters = await CreateStartWatchRequestParametersFor(model, account, uniqueId).ConfigureAwait(false);
                    // The start-watch result is passed to OpenStreamingSessionResult as it is, and
                    // that session result is then converted to TResult.
                    var startWatchResult = await ConcurrentStreamCheckingService.StartWatch(startWatchRequestparameters).ConfigureAwait(false);
                    return (new DomainModelResult<TResult>(streamingSessionConverter.Convert(new TV.BTAIntegration.Services.StreamingSessionService.OpenStreamingSessionResult<TDataModel>(modelToDataConverter.Convert(model), getUrlResult, startWatchResult).StreamingSession)));
                }
            }
        }

        /// <summary>
        /// Builds the get-URL request from the network-specific base parameters, a document for the
        /// content, device-specific AcceptedMTPs values and the active account's household id.
        /// </summary>
        protected virtual async Task<GetUrlRequestParameters> CreateGetUrlRequestParametersFor<TModel>(DomainModel.IAccount account, TModel model, ISessionBasedDevice device, bool trailer)
        {
           // The account lookup starts without an await, so it runs while the network-specific
           // parameters are built, and its result is awaited only when AccountId is set.
           var accountIdTask = AccountProvider.GetActiveAccount();
                     
           var requestParameters = await CreateNetworkSpecificRequestParameters<GetUrlRequestParameters>((networkSpecificRequestParameters) => new GetUrlRequestParameters(networkSpecificRequestParameters)).ConfigureAwait(false);
           requestParameters.DocumentGetUrl = CreateBTADocGetUrlFor(model, device, trailer);
           // Only the two device types checked here set AcceptedMTPs, and they override the
           // document built on the line before. Any other device type leaves the document as
           // CreateBTADocGetUrlFor made it.
           if (device.Type == DomainModel.ClientDeviceType.ChromeCast)
               requestParameters.DocumentGetUrl.AcceptedMTPs = "PC";
           else if (device.Type == DomainModel.ClientDeviceType.SwipeBox)
               requestParameters.DocumentGetUrl.AcceptedMTPs = "ANDROID";
           // If no active account is returned, the null-conditional sets AccountId to null and
           // does not throw.
           requestParameters.AccountId = (await accountIdTask.ConfigureAwait(false))?.HouseHoldId;
           return requestParameters;
        }

        /// <summary>
        /// Exactly one URL member of the document is filled, chosen by the runtime type of the
        /// model. The checks run in a fixed order, so a model that implements more than one of
        /// these interfaces is treated by the first match.
        /// </summary>
        private BTADocGetUrl_v525 CreateBTADocGetUrlFor<TModel>(TModel model, ISessionBasedDevice device, bool trailer)
        {
            var docGetUrl = new BTADocGetUrl_v525() { SessionBasedDeviceID = device.SessionId };
            // The document is created with the device's session id first, so every content kind is
            // sent with the same SessionBasedDeviceID.
            if (model is DomainModel.IChannel channel)
                docGetUrl.UrlTvChannel = new G_URLTVChannel { ChannelExternalId = channel.Id };
            else if (model is DomainModel.IAiring airing)
                docGetUrl.UrlCatchupTv = new G_URL_CUTV { ChannelExternalId = airing.Channel.Id, ProgramReferenceNumber = airing.Program?.Id, StartTime = airing.Start };
            else if (model is DomainModel.IRecording recording)
                docGetUrl.UrlRecording = new G_URLRecording_v525 { Recording = new T_RecordingSelect_v525 { UserRecordId = int.Parse(recording.Id) } };
            else if (model is DomainModel.IVOD vod)
                docGetUrl.UrlMovieItem = new G_URLMovieItem { ExternalVODId = ((Bellelin.Core.Identification.IIdentifiable<string>)vod).Id, IsTrailerAvailable = trailer };
            else
                throw new NotSupportedException(typeof(TModel).ToString());
            // Unsupported model types never reach this line, because they throw
            // NotSupportedException with the type name.
            return docGetUrl;
        }

        /// <summary>
        /// The dataModel parameter receives the same domain model the helper was given, and the
        /// account lookup again overlaps with building the network-specific parameters.
        /// </summary>
        protected virtual async Task<StartWatchRequestParameters> CreateStartWatchRequestParametersFor<T>(T dataModel, DomainModel.IAccount account, string uniqueId)
        {
            var accountIdTask = AccountProvider.GetActiveAccount();

            var requestParameters = await CreateNetworkSpecificRequestParameters<StartWatchRequestParameters>((networkSpecificRequestParameters) => new StartWatchRequestParameters(networkSpecificRequestParameters)).ConfigureAwait(false);            
            requestParameters.DocumentStartWatch = CreateBTADocCscStartWatchFor(dataModel, uniqueId);
            requestParameters.AccountId = (await accountIdTask.ConfigureAwait(false))?.HouseHoldId;
            return requestParameters;
        }

        /// <summary>
        /// Fills exactly one content member of the start-watch document, chosen by runtime type.
        /// The recording branch takes the channel and program ids from the recording's airing
        /// through null-conditionals and uses DateTime's default value as StartTime when the
        /// recording has no airing.
        /// </summary>
        private BTADocCscStartWatch CreateBTADocCscStartWatchFor<T>(T dataModel, string uniqueId)
        {
            var docStartWatch = new BTADocCscStartWatch() { UniqueId = uniqueId };
            if (dataModel is DomainModel.IChannel channel)
                docStartWatch.UrlTVChannel = new G_URLTVChannel { ChannelExternalId = channel.Id };
            else if (dataModel is DomainModel.IAiring airing)
            {
                // The airing is converted to its data model only to read ScheduleTrailId, which
                // the domain airing does not provide here.
                var tvAiringDataModel = DomainToDataAiringConverter.Convert(airing);
                // -1 remains when the data model is neither of the two types checked below. A
                // recognised type with a null ScheduleTrailId gives 0 through GetValueOrDefault,
                // so -1 and 0 mark different cases.
                long schTrailId = -1L;
                if (tvAiringDataModel is CDNIntegration.Model.AiringDataModel cdnAirDataModel)
                    schTrailId = (long)cdnAirDataModel.ScheduleTrailId.GetValueOrDefault();
                else if (tvAiringDataModel is BTAIntegration.Model.Airing btaAirDataModel)
                    schTrailId = (long)btaAirDataModel.ScheduleTrailId.GetValueOrDefault();
                // The channel id comes from airing.Channel without a null check, unlike the
                // recording branch, so an airing with no channel throws here.
                docStartWatch.AiredProgram = new G_AiredProgram_B { ChannelExtId = airing.Channel.Id, SchTrailId = schTrailId };
            }
            else if (dataModel is DomainModel.IRecording recording)
                docStartWatch.UrlCscRecording = new G_URLCscRecording { Recording = new T_CscRecordingSelect { UserRecordId = int.Parse(recording.Id), StartTime = recording.Airing?.Start ?? new DateTime(), ChannelExternalId = recording.Airing?.Channel?.Id, ProgramReferenceNumber = recording.Airing?.Program?.Id } };
            else if (dataModel is DomainModel.IVOD vod)
                docStartWatch.UrlMovieItem = new G_URLMovieItem { ExternalVODId = ((Bellelin.Core.Identification.IIdentifiable<string>)vod).Id };
            else
                throw new NotSupportedException(typeof(T).ToString());
            // The document's UniqueId always holds the value from the get-URL response, whichever
            // content member was set.
            return docStartWatch;
        }

        protected virtual async Task<ParameterType> CreateBTAParameters<ParameterType>(CancellationToken? token = default) where ParameterType : BTARequestParametersBase, new()
        {
            var parameter = new ParameterType();            
            var systemInfo = await SystemInformationProvider.GetCurrentDeviceInformation().ConfigureAwait(false);
            parameter.DeviceId = systemInfo.UniqueDeviceId;
            return parameter;
        }
	}
}
