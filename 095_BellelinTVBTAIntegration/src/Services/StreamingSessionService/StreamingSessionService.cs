/*
 * Opens, keeps alive and closes streaming sessions for channels, airings, recordings, VOD items
 * and VOD variants. Airings use the replay media-consumption capability: the airing is mapped to a
 * broadcast identifier, its channel is looked up through global data, an execution context is
 * built from system information and the consumption context, and the returned replay session
 * becomes an airing streaming session. Every other content type asks the entitlement service for a
 * URL together with global data, and starts a concurrent-stream watch only when that URL response
 * enables it. Keep-alive and close send refresh and stop watch documents keyed by the session id.
 * All request parameter objects come from the inherited CreateNetworkSpecificRequestParameters
 * factory.
 */
using Bellelin.BTA.Services;
using Bellelin.BTA.SDK;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Exceptions;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.TV.BTAIntegration.Capabilities.Replay;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.EPGCDN.SDK;
using Bellelin.TV.Model.BEP;
// using Bellelin.TV.Services.NetworkInformationService; (no part declares it; nothing here uses it)
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.API.Service.Models;
using Bellelin.TVReplay.API.Service.Models.OpenMediaConsumptionSession;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using BTAModel = Bellelin.BTA.Model;
using TVServices = Bellelin.TV.Services.StreamingSessionService;
using InformationModel = Bellelin.TV.DataModel;
using TVModel = Bellelin.TV.Model;
using ReplayServices = Bellelin.TVReplay.API.Service;
using InformationModelReplay = Bellelin.TVReplay.API.InformationModel;
// using static Bellelin.TV.BTAIntegration.Capabilities.Replay.ReplayStreamingRules; (no part declares it; nothing here uses it)
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.Core.Conversion;
using Bellelin.TVReplay.API.Service.TaskBased;
using Bellelin.Core.Time.TaskBased;
// using Bellelin.TVReplay.API.Infrastructure; (no part declares it; nothing here uses it)
// using Bellelin.TVReplay.Implementation.ErrorFactory; (no part declares it; nothing here uses it)
using Bellelin.TVReplay.Implementation.TaskBased.InformationModel;

namespace Bellelin.TV.BTAIntegration.Services.StreamingSessionService
{
    /// <summary>
    /// Implements the streaming session service interface explicitly, so the open, keep-alive and
    /// close operations are reachable only through that interface; the protected virtual builders
    /// beneath them are the points a subclass can override.
    /// </summary>
    public class StreamingSessionService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, TVServices.IStreamingSessionService
    {
        #region Constructors

        /// <exception cref="ArgumentNullException"></exception>
        public StreamingSessionService(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector,
                                       IEntitlementService entitlementService,
                                       IGlobalDataService globalDataService,
                                       IConcurrentStreamCheckingService concurrentStreamCheckingService,
                                       IValueProvider<Bellelin.DeviceManagement.ISystemInformation> systemInformationProvider,
                                       IMediaConsumptionCapability mediaConsumptionCapability,
                                       IConverter<InformationModel.IAiringDataModel, TVModel.BroadcastIdentifier> airingDataModelToBroadcastIdentifierContextMapper,
                                       IConverter<InformationModel.IAccount, TVModel.AccountIdentifier> accountToAccountIdentifierContextMapper,
                                       IConverter<Bellelin.DeviceManagement.ISystemInformation, TVModel.ClientIdentifier> systemInformationToClientIdentifierConverter,
                                       ITimeService timeService,
                                       IValueProvider<InformationModelReplay.IConsumptionContext> consumptionContextProvider,
                                       IBidirectionalConverter<InformationModelReplay.StreamingConfiguration, InformationModel.StreamingConfiguration> streamingConfigurationToReplayStreamingConfigurationConverter)
            : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            // Every dependency is required and a null one throws ArgumentNullException naming its
            // parameter, so the methods below use these properties without null checks; the
            // component selector is handed to the base class, which builds the network-specific
            // request parameters.
            EntitlementService = entitlementService ?? throw new ArgumentNullException(nameof(entitlementService));
            GlobalDataService = globalDataService ?? throw new ArgumentNullException(nameof(globalDataService));
            ConcurrentStreamCheckingService = concurrentStreamCheckingService ?? throw new ArgumentNullException(nameof(concurrentStreamCheckingService));
            SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
            MediaConsumptionCapability = mediaConsumptionCapability ?? throw new ArgumentNullException(nameof(mediaConsumptionCapability));
            AiringDataModelToBroadcastIdentifierContextMapper = airingDataModelToBroadcastIdentifierContextMapper ?? throw new ArgumentNullException(nameof(airingDataModelToBroadcastIdentifierContextMapper));
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            ConsumptionContextProvider = consumptionContextProvider ?? throw new ArgumentNullException(nameof(consumptionContextProvider));
            StreamingConfigurationToReplayStreamingConfigurationConverter = streamingConfigurationToReplayStreamingConfigurationConverter ?? throw new ArgumentNullException(nameof(streamingConfigurationToReplayStreamingConfigurationConverter));
            AccountToAccountIdentifierContextMapper = accountToAccountIdentifierContextMapper ?? throw new ArgumentNullException(nameof(accountToAccountIdentifierContextMapper));
            SystemInformationToClientIdentifierConverter = systemInformationToClientIdentifierConverter ?? throw new ArgumentNullException(nameof(systemInformationToClientIdentifierConverter));
        }

        #endregion

        #region Properties

        /// <summary>
        /// Public, unlike the other dependencies; it is read both for the replay execution context
        /// and for choosing the accepted MTPs in CreateBTADocGetUrlFor.
        /// </summary>
        public IValueProvider<Bellelin.DeviceManagement.ISystemInformation> SystemInformationProvider { get; }

        protected IEntitlementService EntitlementService { get; }
        protected IGlobalDataService GlobalDataService { get; }
        protected IConcurrentStreamCheckingService ConcurrentStreamCheckingService { get; }
        protected IMediaConsumptionCapability MediaConsumptionCapability { get; }
        protected ITimeService TimeService { get; }
        /// <summary>
        /// A null result from this mapper is treated as a failure in OpenStreamingSessionForReplay
        /// and throws before any remote call is made.
        /// </summary>
        protected IConverter<InformationModel.IAiringDataModel, TVModel.BroadcastIdentifier> AiringDataModelToBroadcastIdentifierContextMapper { get; }
        protected IConverter<InformationModel.IAccount, TVModel.AccountIdentifier> AccountToAccountIdentifierContextMapper { get; }
        protected IConverter<Bellelin.DeviceManagement.ISystemInformation, TVModel.ClientIdentifier> SystemInformationToClientIdentifierConverter { get; }
        protected IValueProvider<InformationModelReplay.IConsumptionContext> ConsumptionContextProvider { get; }
        /// <summary>
        /// The same converter is applied in both directions: to the caller's supported
        /// configurations going into the replay request, and to the session's configuration coming
        /// back in CreateReplayStreamingSessionResult.
        /// </summary>
        protected IBidirectionalConverter<InformationModelReplay.StreamingConfiguration, InformationModel.StreamingConfiguration> StreamingConfigurationToReplayStreamingConfigurationConverter { get; }
        #endregion

        #region Methods

        #region Construction Methods

        /// <exception cref="ArgumentNullException"/>
        /// <exception cref="InvalidOperationException"/>
        protected virtual async Task<TVServices.IOpenStreamingSessionResult> OpenStreamingSessionForReplay(InformationModel.IAiringDataModel airing, InformationModel.IAccount account, InformationModel.IUser user, IReadOnlyList<InformationModel.StreamingConfiguration> supportedStreamingConfigurations)
        {
            // Only account and airing are checked here; a null supportedStreamingConfigurations
            // throws later from Enumerable.Select, after the channel request has been started.
            if (account is null)
                throw new ArgumentNullException(nameof(account));

            if (airing is null)
                throw new ArgumentNullException(nameof(airing));

            // The broadcast identifier is resolved first, so a failed mapping throws
            // InvalidOperationException before any provider or service call is started.
            var broadcastId = AiringDataModelToBroadcastIdentifierContextMapper.Convert(airing) ?? throw new InvalidOperationException($"Unable to retrieve broadcastId from airing.");
            // The system information and consumption context lookups are started without awaiting,
            // so they run while the channel request and conversions proceed; both are awaited
            // together further down.
            var systemInformationTask = SystemInformationProvider.GetValue();
            var consumptionContextTask = ConsumptionContextProvider.GetValue();
            // GetChannels needs its parameters, so only this builder is awaited before the channel
            // request is started.
            var channelRequestParameters = await CreateGetChannelsRequestParameters().ConfigureAwait(continueOnCapturedContext: false);
            var getChannelsTask = GlobalDataService.GetChannels(channelRequestParameters);

            var streamingConfigurationConverter = StreamingConfigurationToReplayStreamingConfigurationConverter;
            // ToList converts every configuration once, here; the legacy overloads pass an empty
            // array, which gives an empty list in the request.
            var supportedStreamingConfigurationsFormatted = supportedStreamingConfigurations.Select(c => streamingConfigurationConverter.Convert(c)).ToList();
            var accountIdentifier = AccountToAccountIdentifierContextMapper.Convert(account);
            var getChannelsResult = await getChannelsTask.ConfigureAwait(continueOnCapturedContext: false);
            // A failed channel lookup is returned as an InternalServerError result rather than
            // thrown, and the replay capability is never called.
            if (getChannelsResult.Response.IsError)
            {
                return new OpenReplayStreamingSessionResult(new InformationModel.Error { Code = InformationModel.ErrorCode.InternalServerError, Details = "Unable to retrieve channels." });
            }

            // The airing's ChannelId is matched against each channel's ExternalId; when none
            // matches, channel is null and goes as such to
            // IdentifierFactory.CreateChannelIdentifier.
            var channel = getChannelsResult.Response.BTAResponse.Channels.FirstOrDefault(c => c.ExternalId == airing.ChannelId);
            var channelIdentifier = IdentifierFactory.CreateChannelIdentifier(channel);
            var request = new ReplayServices.Models.OpenMediaConsumptionSessionForCurrentClient.RequestModel(accountIdentifier, broadcastId, channelIdentifier, supportedStreamingConfigurationsFormatted);

            // Waiting on both tasks together means the Result reads that follow do not block; if
            // either task faulted, this await rethrows its exception and no session is opened.
            await Task.WhenAll(systemInformationTask, consumptionContextTask).ConfigureAwait(continueOnCapturedContext: false);
            var consumptionContext = consumptionContextTask.Result;
            // The client identifier is converted from system information, while client type and
            // network type come from the consumption context; the last two context arguments are
            // always null here.
            var context = new ReplayServices.ExecutionContext(SystemInformationToClientIdentifierConverter.Convert(systemInformationTask.Result), consumptionContext.ClientType, consumptionContext.NetworkType, null, null);
            // The current time is fetched alongside the open call and is only awaited on the
            // success path, where it sets the keep-alive period.
            var currentTimeTask = TimeService.GetCurrentTime();
            IResponseModel com = null;
            OpenReplayStreamingSessionResult result = null;
            // Only ReplayException is caught and turned into an error result; any other exception
            // from the capability propagates to the caller.
            try
            {
                com = await MediaConsumptionCapability.OpenMediaConsumptionSessionForCurrentClient(request, context).ConfigureAwait(continueOnCapturedContext: false);
            }
            catch (ReplayException re)
            {
                result = new OpenReplayStreamingSessionResult(ConverterFactory.ReplayExceptionToAPIErrorConverter.Convert(re));
            }
            if (result is not null) { return result; }
            // The capability's error model is converted through ConverterFactory, just as a caught
            // ReplayException is, so callers receive both as an error result instead of an
            // exception.
            if (com is IErrorResponseModel errorResponse)
            {
                return new OpenReplayStreamingSessionResult(ConverterFactory.ReplayErrorToAPIErrorConverter.Convert(errorResponse.Error));
            }
            // On success, "now" is taken from the time service rather than the local clock, so the
            // keep-alive period is measured against the same time source.
            if (com is ISuccessResponseModel successResponse)
            {
                var now = await currentTimeTask.ConfigureAwait(continueOnCapturedContext: false);
                return CreateReplayStreamingSessionResult(airing, successResponse.Session, now);
            }
            // Reached when the response is neither an error nor a success model, including a null
            // response; this is reported as an InvalidOperationException.
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Builds the airing session from the replay session: the session's Id value becomes the
        /// streaming session id and its configuration is converted back into the information-model
        /// type.
        /// </summary>
        protected virtual OpenReplayStreamingSessionResult CreateReplayStreamingSessionResult(InformationModel.IAiringDataModel airing, IMediaConsumptionSession session, DateTime now)
        {
            var streamingConfiguration = StreamingConfigurationToReplayStreamingConfigurationConverter.Convert(session.StreamingResource.StreamingConfiguration);
            // MaySkipAds is true only when Entitlements is present and IsEntitledToFastForward is
            // true, and a null converted configuration leaves StreamingProtocol null.
            var streamingSession = new InformationModel.AiringStreamingSession(session.Id.Value)
            {
                IsCscSession = session.IsCscSession,
                Airing = airing,
                Url = session.StreamingResource.StreamUrl,
                MaySkipAds = session.Entitlements?.IsEntitledToFastForward == true,
                AiringStart = session.StartOfBroadcast,
                StreamingProtocol = streamingConfiguration?.StreamingProtocol
            };
            // DRM acquisition info is attached only when a license URL is present and the
            // converted configuration names a DRM protocol; otherwise DrmAcquisitionInfo is left
            // unset.
            if (session.StreamingResource.DrmLicenseAcquisitionUrl is not null && streamingConfiguration.DrmProtocol is not null)
            {
                streamingSession.DrmAcquisitionInfo = new InformationModel.DrmAcquisitionInfo
                {
                    LicenseAcquisitionUrl = session.StreamingResource.DrmLicenseAcquisitionUrl,
                    DrmProtocol = streamingConfiguration.DrmProtocol
                };
            }

            // KeepAlivePeriod is the time left until SignalUsageBefore: with SignalUsageBefore at
            // 12:05:00 and now at 12:00:00 it is five minutes, and a deadline already past gives a
            // negative period. Without a deadline the period is not set.
            if (session.SignalUsageBefore.HasValue)
            {
                streamingSession.KeepAlivePeriod = session.SignalUsageBefore.Value - now;
            }

            return new OpenReplayStreamingSessionResult(streamingSession);
        }

        /// <exception cref="AggregateException"/>
        /// <exception cref="ArgumentOutOfRangeException"></exception>
        /// <exception cref="NotSupportedException"></exception>
        /// <exception cref="InvalidOperationException"></exception>
        protected virtual async Task<TVServices.IOpenStreamingSessionResult> CreateOpenStreamingSessionFor<T>(T dataModel, InformationModel.IAccount account, InformationModel.IUser user, IReadOnlyList<InformationModel.StreamingConfiguration> supportedStreamingConfigurations, bool trailer = false)
        {
            // The URL parameters are built first because an unsupported content type throws
            // NotSupportedException here, before any remote call; GetUrl then starts and runs
            // while the global data parameters are built.
            var getUrlRequestParameters = await CreateGetUrlRequestParametersFor(dataModel, account, trailer).ConfigureAwait(continueOnCapturedContext: false);
            var getUrlTask = EntitlementService.GetUrl(getUrlRequestParameters);
            var getGlobalDataRequestParameters = await CreateGetGlobalDataRequestParameters().ConfigureAwait(continueOnCapturedContext: false);
            var getGlobalDataTask = GlobalDataService.GetGlobalData(getGlobalDataRequestParameters);
            // Both responses are awaited together, so the Result reads below do not block; a fault
            // in either call rethrows here.
            await Task.WhenAll(getUrlTask, getGlobalDataTask).ConfigureAwait(continueOnCapturedContext: false);

            // A URL error still returns the global data result but no watch result, and
            // concurrent-stream checking is not contacted.
            if (getUrlTask.Result.Response.IsError)
            {
                return new OpenStreamingSessionResult<T>(dataModel, getUrlTask.Result, getGlobalDataTask.Result, null, supportedStreamingConfigurations);
            }
            // When the URL response does not enable concurrent-stream checking, no watch is
            // started and the watch result is null.
            if (!getUrlTask.Result.Response.BTAResponse.CscEnabled)
            {
                return new OpenStreamingSessionResult<T>(dataModel, getUrlTask.Result, getGlobalDataTask.Result, null, supportedStreamingConfigurations);
            }

            // The CscUniqueID from the URL response becomes the unique id of the start watch
            // document, tying the watch to this URL.
            var startWatchRequestParameters = await CreateStartWatchRequestParametersFor(dataModel, account, getUrlTask.Result.Response.BTAResponse.CscUniqueID, trailer).ConfigureAwait(continueOnCapturedContext: false);
            // Exceptions from StartWatch are not caught here and propagate to the caller.
            var startWatchResult = await ConcurrentStreamCheckingService.StartWatch(startWatchRequestParameters).ConfigureAwait(continueOnCapturedContext: false);

            return new OpenStreamingSessionResult<T>(dataModel, getUrlTask.Result, getGlobalDataTask.Result, startWatchResult, supportedStreamingConfigurations);
        }

        /// <exception cref="NotSupportedException"></exception>
        protected virtual async Task<GetUrlRequestParameters> CreateGetUrlRequestParametersFor<T>(T dataModel, IAccount account, bool trailer = false)
        {
            // The base factory wraps the network-specific parameters in a GetUrlRequestParameters,
            // and the document is attached once it has been built.
            var getUrlRequestParameters = await CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new GetUrlRequestParameters(networkSpecificRequestParameters)).ConfigureAwait(continueOnCapturedContext: false);
            getUrlRequestParameters.DocumentGetUrl = await CreateBTADocGetUrlFor(dataModel, trailer).ConfigureAwait(continueOnCapturedContext: false);
            return getUrlRequestParameters;
        }

        /// <summary>
        /// Global data parameters carry nothing beyond the network-specific part.
        /// </summary>
        protected virtual Task<GetGlobalDataRequestParameters> CreateGetGlobalDataRequestParameters()
        {
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new GetGlobalDataRequestParameters(networkSpecificRequestParameters));
        }

        /// <summary>
        /// Used by the replay path only, to look up the airing's channel.
        /// </summary>
        private Task<GetChannelsRequestParameters> CreateGetChannelsRequestParameters()
        {
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new GetChannelsRequestParameters(networkSpecificRequestParameters));
        }

        /// <exception cref="NotSupportedException"></exception>
        protected virtual async Task<BTAModel.BTADocGetUrl_v525> CreateBTADocGetUrlFor<T>(T dataModel, bool trailer = false)
        {
            // Cases are tried in order against the runtime type, so an object implementing several
            // of these interfaces gets the first matching document. A null dataModel matches no
            // type pattern and falls to default.
            BTAModel.BTADocGetUrl_v525 result;

            switch (dataModel)
            {
                case IChannelDataModel channelDataModel:
                    result = BTADocGetUrlV525(channelDataModel);
                    break;

                case IAiringDataModel airingDataModel:
                    result = BTADocGetUrlV525(airingDataModel);
                    break;

                case IRecordingDataModel recordingDataModel:
                    result = BTADocGetUrlV525(recordingDataModel);
                    break;

                case IVODDataModel vodDataModel:
                    result = BTADocGetUrlV525(trailer, vodDataModel);
                    break;

                case Bellelin.TV.VODCatalog.API.IVODVariant vodVariant:
                    result = BTADocGetUrlV525(trailer, vodVariant);
                    break;

                // The message uses typeof(T), the declared type argument, not the runtime type of
                // dataModel.
                default:
                    throw new NotSupportedException(typeof(T).ToString());
            }

            // The accepted MTP list is replaced with a single entry chosen by platform; a null
            // system information or any other platform leaves AcceptedMTPs as the document had it.
            var systemInformation = await SystemInformationProvider.GetValue().ConfigureAwait(continueOnCapturedContext: false);
            switch (systemInformation?.Platform)
            {
                case OSType.Android:
                    result.AcceptedMTPs = new() { BTAModel.MTPExternalId.TvOSHD };
                    break;
                case OSType.Ios:
                    result.AcceptedMTPs = new() { BTAModel.MTPExternalId.HlsFP };
                    break;
                case OSType.Makos:
                    result.AcceptedMTPs = new() { BTAModel.MTPExternalId.DashWideVine };
                    break;
                case OSType.Pc:
                    result.AcceptedMTPs = new() { BTAModel.MTPExternalId.Pc };
                    break;
            }

            return result;
        }

        /// <summary>
        /// For a VOD variant the external id is the Id property of the variant's own Id.
        /// </summary>
        private static BTAModel.BTADocGetUrl_v525 BTADocGetUrlV525(bool trailer, Bellelin.TV.VODCatalog.API.IVODVariant vodVariant)
        {
            return new BTAModel.BTADocGetUrl_v525() { UrlMovieItem = new BTAModel.G_URL_MovieItem() { ExternalVODId = vodVariant.Id.Id, IsTrailer = trailer } };
        }

        private static BTAModel.BTADocGetUrl_v525 BTADocGetUrlV525(bool trailer, IVODDataModel vodDataModel)
        {
            return new BTAModel.BTADocGetUrl_v525() { UrlMovieItem = new BTAModel.G_URL_MovieItem() { ExternalVODId = vodDataModel.Id, IsTrailer = trailer } };
        }

        private static BTAModel.BTADocGetUrl_v525 BTADocGetUrlV525(IRecordingDataModel recordingDataModel)
        {
            return new BTAModel.BTADocGetUrl_v525() { UrlRecording = new BTAModel.G_URL_Recording_v525() { Recording = new BTAModel.T_RecordingSelect_v525() { UserRecordId = new BTAModel.T_UserRecordID(recordingDataModel.Id) } } };
        }

        /// <summary>
        /// ProgramReferenceNumber is null when the airing has no program object; channel and start
        /// time identify the catch-up item.
        /// </summary>
        private static BTAModel.BTADocGetUrl_v525 BTADocGetUrlV525(IAiringDataModel airingDataModel)
        {
            return new BTAModel.BTADocGetUrl_v525() { UrlCatchupTv = new BTAModel.G_URL_CUTV() { ChannelExternalId = airingDataModel.ChannelId, ProgramReferenceNumber = airingDataModel.ProgramObject?.Id, StartTime = airingDataModel.Start } };
        }

        private static BTAModel.BTADocGetUrl_v525 BTADocGetUrlV525(IChannelDataModel channelDataModel)
        {
            return new BTAModel.BTADocGetUrl_v525() { UrlTvChannel = new BTAModel.G_URL_TVChannel() { ChannelExternalId = channelDataModel.Id } };
        }

        /// <summary>
        /// The start watch document is created inside the factory lambda, together with the request
        /// parameters, so its NotSupportedException surfaces from that factory call.
        /// </summary>
        protected virtual Task<StartWatchRequestParameters> CreateStartWatchRequestParametersFor<T>(T dataModel, IAccount account, String uniqueId, bool trailer = false)
        {
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new StartWatchRequestParameters(networkSpecificRequestParameters) { DocumentStartWatch = CreateBTADocCscStartWatchFor(dataModel, uniqueId, trailer) });
        }

        /// <exception cref="NotSupportedException"></exception>
        protected virtual BTAModel.BTADocCscStartWatch CreateBTADocCscStartWatchFor<T>(T dataModel, String uniqueId, bool trailer = false)
        {
            // Mirrors CreateBTADocGetUrlFor with the same case order, except that an airing is
            // identified by its channel and schedule trail id instead of a catch-up URL.
            switch (dataModel)
            {
                case IChannelDataModel channelDataModel:
                    return new BTAModel.BTADocCscStartWatch()
                    {
                        UniqueId = uniqueId,
                        UrlTvChannel = new BTAModel.G_URL_TVChannel()
                        {
                            ChannelExternalId = channelDataModel.Id,
                        }
                    };
                case IAiringDataModel airingDataModel:
                    // The trail id depends on the concrete airing type: a ScheduleTrailId of 42
                    // gives 42, a null one gives 0, and an airing of neither concrete type keeps
                    // -1.
                    var trailId = -1L;
                    switch (airingDataModel)
                    {
                        case Bellelin.TV.CDNIntegration.Model.AiringDataModel cdnAiring:
                            trailId = (Int64)(cdnAiring.ScheduleTrailId ?? 0);
                            break;

                        case Bellelin.TV.BTAIntegration.Model.Airing btaAiring:
                            trailId = (Int64)(btaAiring.ScheduleTrailId ?? 0);
                            break;
                    }

                    return new BTAModel.BTADocCscStartWatch()
                    {
                        UniqueId = uniqueId,
                        AiredProgram = new BTAModel.G_AiredProgram_B()
                        {
                            ChannelExtId = airingDataModel.ChannelId,
                            SchTrailId = trailId
                        }
                    };
                // When the recording has no airing object, StartTime falls back to its type's
                // default, and the channel and program reference are null; the user record id is
                // always set.
                case IRecordingDataModel recordingDataModel:
                    return new BTAModel.BTADocCscStartWatch()
                    {
                        UniqueId = uniqueId,
                        UrlCscRecording = new BTAModel.G_URL_CSCRecording()
                        {
                            Recording =
                            new BTAModel.T_CSCRecordingSelect()
                            {
                                StartTime = recordingDataModel.AiringObject?.Start ?? default,
                                ChannelExternalId = recordingDataModel.AiringObject?.ChannelId,
                                ProgramReferenceNumber = recordingDataModel.AiringObject?.ProgramObject?.Id,
                                UserRecordId = new BTAModel.T_UserRecordID(recordingDataModel.Id)
                            }
                        }
                    };
                // VOD items and VOD variants produce the same movie-item shape; only the source of
                // the external id differs.
                case IVODDataModel vodDataModel:
                    return new BTAModel.BTADocCscStartWatch()
                    {
                        UniqueId = uniqueId,
                        UrlMovieItem = new BTAModel.G_URL_MovieItem()
                        {
                            ExternalVODId = vodDataModel.Id,
                            IsTrailer = trailer
                        }
                    };
                case Bellelin.TV.VODCatalog.API.IVODVariant vodVariant:
                    return new BTAModel.BTADocCscStartWatch()
                    {
                        UniqueId = uniqueId,
                        UrlMovieItem = new BTAModel.G_URL_MovieItem()
                        {
                            ExternalVODId = vodVariant.Id.Id,
                            IsTrailer = trailer
                        }
                    };
                default:
                    throw new NotSupportedException(typeof(T).ToString());
            }
        }

        /// <summary>
        /// The refresh document carries only the session's Id as the unique id.
        /// </summary>
        protected virtual Task<RefreshWatchRequestParameters> CreateRefreshWatchRequestParameters(IStreamingSession streamingSession)
        {
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new RefreshWatchRequestParameters(networkSpecificRequestParameters)
            {
                DocumentRefreshWatch = new BTAModel.BTADocCscRefreshWatch()
                {
                    UniqueId = streamingSession.Id
                }
            });
        }

        /// <summary>
        /// Stop uses the same unique id as refresh, so both address the watch the session id names.
        /// </summary>
        protected virtual Task<StopWatchRequestParameters> CreateStopWatchRequestParameters(IStreamingSession streamingSession)
        {
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new StopWatchRequestParameters(networkSpecificRequestParameters)
            {
                DocumentStopWatch = new BTAModel.BTADocCscStopWatch()
                {
                    UniqueId = streamingSession.Id
                }
            });
        }

        #endregion

        #region Service Methods

        #region OpenStreamingSession

        /// <summary>
        /// Channels take the generic entitlement and concurrent-stream path.
        /// </summary>
        Task<TVServices.IOpenStreamingSessionResult> TVServices.IStreamingSessionService.OpenStreamingSession(InformationModel.IAccount account, InformationModel.IUser user, InformationModel.IChannelDataModel channel, IReadOnlyList<InformationModel.StreamingConfiguration> supportedStreamingConfigurations)
        {
            return CreateOpenStreamingSessionFor(channel, account, user, supportedStreamingConfigurations);
        }

        /// <summary>
        /// Airings take the replay path instead of CreateOpenStreamingSessionFor, with the same
        /// argument values reordered.
        /// </summary>
        Task<TVServices.IOpenStreamingSessionResult> TVServices.IStreamingSessionService.OpenStreamingSession(InformationModel.IAccount account, InformationModel.IUser user, InformationModel.IAiringDataModel airing, IReadOnlyList<InformationModel.StreamingConfiguration> supportedStreamingConfigurations)
        {
            return OpenStreamingSessionForReplay(airing,account,user,supportedStreamingConfigurations);
        }

        Task<TVServices.IOpenStreamingSessionResult> TVServices.IStreamingSessionService.OpenStreamingSession(InformationModel.IAccount account, InformationModel.IUser user, InformationModel.IRecordingDataModel recording, IReadOnlyList<InformationModel.StreamingConfiguration> supportedStreamingConfigurations)
        {
            return CreateOpenStreamingSessionFor(recording, account, user, supportedStreamingConfigurations);
        }

        Task<TVServices.IOpenStreamingSessionResult> TVServices.IStreamingSessionService.OpenStreamingSession(InformationModel.IAccount account, InformationModel.IUser user, InformationModel.IVODDataModel vod, IReadOnlyList<InformationModel.StreamingConfiguration> supportedStreamingConfigurations)
        {
            return CreateOpenStreamingSessionFor(vod, account, user, supportedStreamingConfigurations);
        }

        Task<TVServices.IOpenStreamingSessionResult> TVServices.IStreamingSessionService.OpenStreamingSessionForTrailer(InformationModel.IAccount account, InformationModel.IUser user, InformationModel.IVODDataModel vod, IReadOnlyList<InformationModel.StreamingConfiguration> supportedStreamingConfigurations)
        {
            // The trailer flag marks both the URL request and the concurrent-stream documents.
            return CreateOpenStreamingSessionFor(vod, account, user, supportedStreamingConfigurations, trailer: true);
        }

        Task<TVServices.IOpenStreamingSessionResult> TVServices.IStreamingSessionService.OpenStreamingSession(InformationModel.IAccount account, InformationModel.IUser user, Bellelin.TV.VODCatalog.API.IVODVariant vodVariant, IReadOnlyList<InformationModel.StreamingConfiguration> supportedStreamingConfigurations)
        {
            return CreateOpenStreamingSessionFor(vodVariant, account, user, supportedStreamingConfigurations);
        }

        /// <summary>
        /// As with the VOD trailer overload, trailer marks both the URL request and the start watch
        /// document.
        /// </summary>
        Task<TVServices.IOpenStreamingSessionResult> TVServices.IStreamingSessionService.OpenStreamingSessionForTrailer(InformationModel.IAccount account, InformationModel.IUser user, Bellelin.TV.VODCatalog.API.IVODVariant vodVariant, IReadOnlyList<InformationModel.StreamingConfiguration> supportedStreamingConfigurations)
        {
            return CreateOpenStreamingSessionFor(vodVariant, account, user, supportedStreamingConfigurations, trailer: true);
        }

        // The older open forms (without streaming configurations): forwarded to the later ones with no supported configurations.
        Task<TVServices.IOpenStreamingSessionResult> TVServices.IStreamingSessionService.OpenStreamingSession(InformationModel.IAccount account, InformationModel.IUser user, InformationModel.IChannelDataModel channel) => CreateOpenStreamingSessionFor(channel, account, user, Array.Empty<InformationModel.StreamingConfiguration>());
        /// <summary>
        /// The legacy airing form also goes to the replay path, sending an empty
        /// supported-configuration list.
        /// </summary>
        Task<TVServices.IOpenStreamingSessionResult> TVServices.IStreamingSessionService.OpenStreamingSession(InformationModel.IAccount account, InformationModel.IUser user, InformationModel.IAiringDataModel airing) => OpenStreamingSessionForReplay(airing, account, user, Array.Empty<InformationModel.StreamingConfiguration>());
        Task<TVServices.IOpenStreamingSessionResult> TVServices.IStreamingSessionService.OpenStreamingSession(InformationModel.IAccount account, InformationModel.IUser user, InformationModel.IRecordingDataModel recording) => CreateOpenStreamingSessionFor(recording, account, user, Array.Empty<InformationModel.StreamingConfiguration>());
        Task<TVServices.IOpenStreamingSessionResult> TVServices.IStreamingSessionService.OpenStreamingSession(InformationModel.IAccount account, InformationModel.IUser user, InformationModel.IVODDataModel vod) => CreateOpenStreamingSessionFor(vod, account, user, Array.Empty<InformationModel.StreamingConfiguration>());
        Task<TVServices.IOpenStreamingSessionResult> TVServices.IStreamingSessionService.OpenStreamingSessionForTrailer(InformationModel.IAccount account, InformationModel.IUser user, InformationModel.IVODDataModel vod) => CreateOpenStreamingSessionFor(vod, account, user, Array.Empty<InformationModel.StreamingConfiguration>(), trailer: true);

        #endregion

        #region Keepalive and CloseStreamingSession
        /// <summary>
        /// Only whether RefreshWatch faulted is examined, not what it returned; a canceled task is
        /// not faulted and so also gives the success result.
        /// </summary>
        async Task<TVServices.IKeepStreamingSessionAliveResult> TVServices.IStreamingSessionService.KeepStreamingSessionAlive(IStreamingSession streamingsession)
        {
            KeepStreamingSessionAliveResult result = null;
            RefreshWatchRequestParameters parameter = await CreateRefreshWatchRequestParameters(streamingsession).ConfigureAwait(continueOnCapturedContext: false);
            // The continuation assigns result, and awaiting the continuation ensures it is set
            // before the return below.
            await ConcurrentStreamCheckingService.RefreshWatch(parameter).
                ContinueWith(t =>
                {
                    if (!t.IsFaulted)
                    {
                        result = new KeepStreamingSessionAliveResult(streamingsession, Array.Empty<Bellelin.Core.HTTP1_1.HttpResponse>());
                    }
                    else
                    {
                        // The error details carry the full text of the task's AggregateException.
                        result = new KeepStreamingSessionAliveResult(new InformationModel.Error { Code = InformationModel.ErrorCode.InternalServerError, Details = t.Exception.ToString() }, Array.Empty<Bellelin.Core.HTTP1_1.HttpResponse>());
                    }
                }).
                ConfigureAwait(continueOnCapturedContext: false);
            return result;
        }

        /// <summary>
        /// Two kinds of session skip the stop call: a BTA session with concurrent-stream checking
        /// disabled and an airing session that is not a concurrent-stream session. Any other
        /// session always goes to StopWatch.
        /// </summary>
        async Task<TVServices.ICloseStreamingSessionResult> TVServices.IStreamingSessionService.CloseStreamingSession(IStreamingSession streamingsession)
        {
            //If streaming is not CSC Enabled dont bother calling the API
            Bellelin.TV.BTAIntegration.Model.StreamingSession btaStreamingSession = streamingsession as Bellelin.TV.BTAIntegration.Model.StreamingSession;
            if (btaStreamingSession != null && !btaStreamingSession.IsCSCEnabled)
                return new CloseStreamingSessionResult(Array.Empty<Bellelin.Core.HTTP1_1.HttpResponse>());

            // Replay airing sessions carry IsCscSession from the replay session, so only those
            // marked as concurrent-stream sessions reach StopWatch.
            if(streamingsession is InformationModel.IAiringStreamingSession { IsCscSession: false })
                return new CloseStreamingSessionResult(Array.Empty<Bellelin.Core.HTTP1_1.HttpResponse>());
            
            CloseStreamingSessionResult result = null;
            StopWatchRequestParameters parameter = await CreateStopWatchRequestParameters(streamingsession).ConfigureAwait(continueOnCapturedContext: false);
            // As in keep-alive, only a fault of StopWatch produces an error result, with the
            // exception text as details.
            await ConcurrentStreamCheckingService.StopWatch(parameter).
                ContinueWith(t =>
                {
                    if (!t.IsFaulted)
                    {
                        result = new CloseStreamingSessionResult(Array.Empty<Bellelin.Core.HTTP1_1.HttpResponse>());
                    }
                    else
                    {
                        result = new CloseStreamingSessionResult(new InformationModel.Error { Code = InformationModel.ErrorCode.InternalServerError, Details = t.Exception.ToString() }, Array.Empty<Bellelin.Core.HTTP1_1.HttpResponse>());
                    }
                }).
                ConfigureAwait(continueOnCapturedContext: false);
            return result;
        }

        #endregion

        #endregion

        #endregion
    }
}
