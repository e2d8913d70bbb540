namespace Bellelin.TV.DomainModelServices
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.Core.Conversion;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.Services;
    using Bellelin.TV.Services.StreamingSessionService;
    using IVODVariant = Bellelin.TV.VODCatalog.API.IVODVariant;

    /// <summary>
    /// Adapter between the domain layer and the service layer (the later form of 047's StreamingSessionService, to 107's
    /// IStreamingSessionService): domain objects and the supported streaming configurations are converted to data objects
    /// before each service call, and data sessions and errors are converted back to domain ones. Airing and recording
    /// sessions are converted together with the channel of their airing. When the service result is HTTP-based, the HTTP
    /// responses are kept on the result.
    /// </summary>
    public class StreamingSessionService : IStreamingSessionService
    {
        private readonly Bellelin.TV.Services.StreamingSessionService.IStreamingSessionService _StreamingSessionService;
        private readonly Bellelin.TV.DomainModelServices.TaskBased.IAiringService _AiringService;
        private readonly IConverter<DataModel.IStreamingSession, DomainModel.IStreamingSession> _DataToDomainStreamingSessionConverter;
        private readonly IConverter<DomainModel.IStreamingSession, DataModel.IStreamingSession> _DomainToDataStreamingSessionConverter;
        private readonly IConverter<DomainModel.IAccount, DataModel.IAccount> _DomainToDataAccountConverter;
        private readonly IConverter<DomainModel.IUser, DataModel.IUser> _DomainToDataUserConverter;
        private readonly IConverter<DomainModel.IChannel, DataModel.IChannelDataModel> _DomainToDataChannelConverter;
        private readonly IConverter<DomainModel.IAiring, DataModel.IAiringDataModel> _DomainToDataAiringConverter;
        private readonly IConverter<DomainModel.IRecording, DataModel.IRecordingDataModel> _DomainToDataRecordingConverter;
        private readonly IConverter<DomainModel.IVOD, DataModel.IVODDataModel> _DomainToDataVODConverter;
        private readonly IConverter<DomainModel.StreamingConfiguration, DataModel.StreamingConfiguration> _DomainToDataStreamingConfigurationConverter;
        private readonly IConverter<Tuple<DataModel.IStreamingSession, DomainModel.IChannel>, IRecordingStreamingSession> _DataToDomainRecordingStreamingSessionConverter;
        private readonly IConverter<Tuple<DataModel.IStreamingSession, DomainModel.IChannel>, IAiringStreamingSession> _DataToDomainAiringStreamingSessionConverter;
        private readonly IConverter<DataModel.IStreamingSession, IChannelStreamingSession> _DataToDomainChannelStreamingSessionConverter;
        private readonly IConverter<DataModel.IStreamingSession, IVODStreamingSession> _DataToDomainVODStreamingSessionConverter;
        private readonly IConverter<DataModel.IStreamingSession, IVODVariantStreamingSession> _DataToDomainVODVariantStreamingSessionConverter;
        private readonly IConverter<DataModel.Error, DomainModel.Error> _ErrorConverter;

        /// <summary>
        /// Every dependency is required; a null one throws ArgumentNullException at construction.
        /// </summary>
        public StreamingSessionService(Bellelin.TV.Services.StreamingSessionService.IStreamingSessionService streamingSessionService,
                                       Bellelin.TV.DomainModelServices.TaskBased.IAiringService airingService,
                                       IConverter<DataModel.IStreamingSession, DomainModel.IStreamingSession> dataToDomainStreamingSessionConverter,
                                       IConverter<DomainModel.IStreamingSession, DataModel.IStreamingSession> domainToDataStreamingSessionConverter,
                                       IConverter<DomainModel.IAccount, DataModel.IAccount> domainToDataAccountConverter,
                                       IConverter<DomainModel.IUser, DataModel.IUser> domainToDataUserConverter,
                                       IConverter<DomainModel.IChannel, DataModel.IChannelDataModel> domainToDataChannelConverter,
                                       IConverter<DomainModel.IAiring, DataModel.IAiringDataModel> domainToDataAiringConverter,
                                       IConverter<DomainModel.IRecording, DataModel.IRecordingDataModel> domainToDataRecordingConverter,
                                       IConverter<DomainModel.IVOD, DataModel.IVODDataModel> domainToDataVODConverter,
                                       IConverter<DomainModel.StreamingConfiguration, DataModel.StreamingConfiguration> domainToDataStreamingConfigurationConverter,
                                       IConverter<Tuple<DataModel.IStreamingSession, DomainModel.IChannel>, IRecordingStreamingSession> dataToDomainRecordingStreamingSessionConverter,
                                       IConverter<Tuple<DataModel.IStreamingSession, DomainModel.IChannel>, IAiringStreamingSession> dataToDomainAiringStreamingSessionConverter,
                                       IConverter<DataModel.IStreamingSession, IChannelStreamingSession> dataToDomainChannelStreamingSessionConverter,
                                       IConverter<DataModel.IStreamingSession, IVODStreamingSession> dataToDomainVODStreamingSessionConverter,
                                       IConverter<DataModel.IStreamingSession, IVODVariantStreamingSession> dataToDomainVODVariantStreamingSessionConverter,
                                       IConverter<DataModel.Error, DomainModel.Error> errorConverter)
        {
            this._StreamingSessionService = streamingSessionService ?? throw new ArgumentNullException(nameof(streamingSessionService));
            this._AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
            this._DataToDomainStreamingSessionConverter = dataToDomainStreamingSessionConverter ?? throw new ArgumentNullException(nameof(dataToDomainStreamingSessionConverter));
            this._DomainToDataStreamingSessionConverter = domainToDataStreamingSessionConverter ?? throw new ArgumentNullException(nameof(domainToDataStreamingSessionConverter));
            this._DomainToDataAccountConverter = domainToDataAccountConverter ?? throw new ArgumentNullException(nameof(domainToDataAccountConverter));
            this._DomainToDataUserConverter = domainToDataUserConverter ?? throw new ArgumentNullException(nameof(domainToDataUserConverter));
            this._DomainToDataChannelConverter = domainToDataChannelConverter ?? throw new ArgumentNullException(nameof(domainToDataChannelConverter));
            this._DomainToDataAiringConverter = domainToDataAiringConverter ?? throw new ArgumentNullException(nameof(domainToDataAiringConverter));
            this._DomainToDataRecordingConverter = domainToDataRecordingConverter ?? throw new ArgumentNullException(nameof(domainToDataRecordingConverter));
            this._DomainToDataVODConverter = domainToDataVODConverter ?? throw new ArgumentNullException(nameof(domainToDataVODConverter));
            this._DomainToDataStreamingConfigurationConverter = domainToDataStreamingConfigurationConverter ?? throw new ArgumentNullException(nameof(domainToDataStreamingConfigurationConverter));
            this._DataToDomainRecordingStreamingSessionConverter = dataToDomainRecordingStreamingSessionConverter ?? throw new ArgumentNullException(nameof(dataToDomainRecordingStreamingSessionConverter));
            this._DataToDomainAiringStreamingSessionConverter = dataToDomainAiringStreamingSessionConverter ?? throw new ArgumentNullException(nameof(dataToDomainAiringStreamingSessionConverter));
            this._DataToDomainChannelStreamingSessionConverter = dataToDomainChannelStreamingSessionConverter ?? throw new ArgumentNullException(nameof(dataToDomainChannelStreamingSessionConverter));
            this._DataToDomainVODStreamingSessionConverter = dataToDomainVODStreamingSessionConverter ?? throw new ArgumentNullException(nameof(dataToDomainVODStreamingSessionConverter));
            this._DataToDomainVODVariantStreamingSessionConverter = dataToDomainVODVariantStreamingSessionConverter ?? throw new ArgumentNullException(nameof(dataToDomainVODVariantStreamingSessionConverter));
            this._ErrorConverter = errorConverter ?? throw new ArgumentNullException(nameof(errorConverter));
        }

        // The explicit interface members only forward to the protected virtual overloads, so subclasses override those.
        Task<IDomainModelResult<IChannelStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, IChannel channel, IReadOnlyList<DomainModel.StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken)
            => OpenStreamingSession(user, account, channel, supportedStreamingConfigurations, cancellationToken);

        Task<IDomainModelResult<IAiringStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, IAiring airing, IReadOnlyList<DomainModel.StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken)
            => OpenStreamingSession(user, account, airing, supportedStreamingConfigurations, cancellationToken);

        Task<IDomainModelResult<IRecordingStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, IRecording recording, IReadOnlyList<DomainModel.StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken)
            => OpenStreamingSession(user, account, recording, supportedStreamingConfigurations, cancellationToken);

        Task<IDomainModelResult<IVODStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, IVOD vod, IReadOnlyList<DomainModel.StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken)
            => OpenStreamingSession(user, account, vod, supportedStreamingConfigurations, cancellationToken);

        Task<IDomainModelResult<IVODStreamingSession>> IStreamingSessionService.OpenStreamingSessionForTrailer(IUser user, IAccount account, IVOD vod, IReadOnlyList<DomainModel.StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken)
            => OpenStreamingSessionForTrailer(user, account, vod, supportedStreamingConfigurations, cancellationToken);

        Task<IDomainModelResult<IVODVariantStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, IVODVariant vodVariant, IReadOnlyList<DomainModel.StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken)
            => OpenStreamingSession(user, account, vodVariant, supportedStreamingConfigurations, cancellationToken);

        Task<IDomainModelResult<IVODVariantStreamingSession>> IStreamingSessionService.OpenStreamingSessionForTrailer(IUser user, IAccount account, IVODVariant vodVariant, IReadOnlyList<DomainModel.StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken)
            => OpenStreamingSessionForTrailer(user, account, vodVariant, supportedStreamingConfigurations, cancellationToken);

        Task<IDomainModelResult> IStreamingSessionService.CloseStreamingSession(DomainModel.IStreamingSession streamingSession, CancellationToken? cancellationToken)
            => CloseStreamingSession(streamingSession, cancellationToken);

        Task<IDomainModelResult<DomainModel.IStreamingSession>> IStreamingSessionService.KeepStreamingSessionAlive(DomainModel.IStreamingSession streamingSession, CancellationToken? cancellationToken)
            => KeepStreamingSessionAlive(streamingSession, cancellationToken);

        /// <summary>
        /// Looks the airing up by id, then opens a session for it. An empty or null id, or a lookup that yields no airing,
        /// returns a result whose session is null rather than an error.
        /// </summary>
        public async Task<IDomainModelResult<IAiringStreamingSession>> OpenStreamingSession(IUser user, IAccount account, string airingId, IReadOnlyList<DomainModel.StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken)
        {
            if (!string.IsNullOrEmpty(airingId))
            {
                var airingResult = await _AiringService.GetAiring(airingId).ConfigureAwait(false);
                var airing = airingResult.Result;

                if (!ReferenceEquals(airing, null))
                {
                    return await OpenStreamingSession(user, account, airing, supportedStreamingConfigurations, cancellationToken).ConfigureAwait(false);
                }
            }

            return new DomainModelResult<IAiringStreamingSession>((IAiringStreamingSession)null);
        }

        /// <summary>
        /// Each open overload converts the account, user, content and configurations to data form, starts the service
        /// call (account before user) and hands the task to RetrieveAndConvertStreamingSession.
        /// </summary>
        protected virtual Task<IDomainModelResult<IChannelStreamingSession>> OpenStreamingSession(IUser user, IAccount account, IChannel channel, IReadOnlyList<DomainModel.StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken)
        {
            return RetrieveAndConvertStreamingSession(_StreamingSessionService.OpenStreamingSession(_DomainToDataAccountConverter.Convert(account), _DomainToDataUserConverter.Convert(user), _DomainToDataChannelConverter.Convert(channel), ConvertStreamingConfigurations(supportedStreamingConfigurations)),
                                                      (serviceResult) => _DataToDomainChannelStreamingSessionConverter.Convert(serviceResult.StreamingSession),
                                                      cancellationToken);
        }

        protected virtual Task<IDomainModelResult<IAiringStreamingSession>> OpenStreamingSession(IUser user, IAccount account, IAiring airing, IReadOnlyList<DomainModel.StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken)
        {
            return RetrieveAndConvertStreamingSession(_StreamingSessionService.OpenStreamingSession(_DomainToDataAccountConverter.Convert(account), _DomainToDataUserConverter.Convert(user), _DomainToDataAiringConverter.Convert(airing), ConvertStreamingConfigurations(supportedStreamingConfigurations)),
                                                      (serviceResult) => _DataToDomainAiringStreamingSessionConverter.Convert(Tuple.Create<DataModel.IStreamingSession, DomainModel.IChannel>(serviceResult.StreamingSession, airing.Channel)),
                                                      cancellationToken);
        }

        protected virtual Task<IDomainModelResult<IRecordingStreamingSession>> OpenStreamingSession(IUser user, IAccount account, IRecording recording, IReadOnlyList<DomainModel.StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken)
        {
            return RetrieveAndConvertStreamingSession(_StreamingSessionService.OpenStreamingSession(_DomainToDataAccountConverter.Convert(account), _DomainToDataUserConverter.Convert(user), _DomainToDataRecordingConverter.Convert(recording), ConvertStreamingConfigurations(supportedStreamingConfigurations)),
                                                      (serviceResult) => _DataToDomainRecordingStreamingSessionConverter.Convert(Tuple.Create<DataModel.IStreamingSession, DomainModel.IChannel>(serviceResult.StreamingSession, recording.Airing?.Channel)),
                                                      cancellationToken);
        }

        protected virtual Task<IDomainModelResult<IVODStreamingSession>> OpenStreamingSession(IUser user, IAccount account, IVOD vod, IReadOnlyList<DomainModel.StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken)
        {
            return RetrieveAndConvertStreamingSession(_StreamingSessionService.OpenStreamingSession(_DomainToDataAccountConverter.Convert(account), _DomainToDataUserConverter.Convert(user), _DomainToDataVODConverter.Convert(vod), ConvertStreamingConfigurations(supportedStreamingConfigurations)),
                                                      (serviceResult) => _DataToDomainVODStreamingSessionConverter.Convert(serviceResult.StreamingSession),
                                                      cancellationToken);
        }

        /// <summary>
        /// Uses the same VOD conversions as a normal VOD session but calls the trailer endpoint.
        /// </summary>
        protected virtual Task<IDomainModelResult<IVODStreamingSession>> OpenStreamingSessionForTrailer(IUser user, IAccount account, IVOD vod, IReadOnlyList<DomainModel.StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken)
        {
            return RetrieveAndConvertStreamingSession(_StreamingSessionService.OpenStreamingSessionForTrailer(_DomainToDataAccountConverter.Convert(account), _DomainToDataUserConverter.Convert(user), _DomainToDataVODConverter.Convert(vod), ConvertStreamingConfigurations(supportedStreamingConfigurations)),
                                                      (serviceResult) => _DataToDomainVODStreamingSessionConverter.Convert(serviceResult.StreamingSession),
                                                      cancellationToken);
        }

        /// <summary>
        /// VOD variants are the same type in the domain and the data layer, so they are passed on as they are.
        /// </summary>
        protected virtual Task<IDomainModelResult<IVODVariantStreamingSession>> OpenStreamingSession(IUser user, IAccount account, IVODVariant vodVariant, IReadOnlyList<DomainModel.StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken)
        {
            return RetrieveAndConvertStreamingSession(_StreamingSessionService.OpenStreamingSession(_DomainToDataAccountConverter.Convert(account), _DomainToDataUserConverter.Convert(user), vodVariant, ConvertStreamingConfigurations(supportedStreamingConfigurations)),
                                                      (serviceResult) => _DataToDomainVODVariantStreamingSessionConverter.Convert(serviceResult.StreamingSession),
                                                      cancellationToken);
        }

        protected virtual Task<IDomainModelResult<IVODVariantStreamingSession>> OpenStreamingSessionForTrailer(IUser user, IAccount account, IVODVariant vodVariant, IReadOnlyList<DomainModel.StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken)
        {
            return RetrieveAndConvertStreamingSession(_StreamingSessionService.OpenStreamingSessionForTrailer(_DomainToDataAccountConverter.Convert(account), _DomainToDataUserConverter.Convert(user), vodVariant, ConvertStreamingConfigurations(supportedStreamingConfigurations)),
                                                      (serviceResult) => _DataToDomainVODVariantStreamingSessionConverter.Convert(serviceResult.StreamingSession),
                                                      cancellationToken);
        }

        /// <summary>
        /// Sends the current session to the service and returns the session it gives back.
        /// </summary>
        protected virtual Task<IDomainModelResult<DomainModel.IStreamingSession>> KeepStreamingSessionAlive(DomainModel.IStreamingSession streamingSession, CancellationToken? cancellationToken)
        {
            return RetrieveAndConvertStreamingSession(_StreamingSessionService.KeepStreamingSessionAlive(_DomainToDataStreamingSessionConverter.Convert(streamingSession)),
                                                      (serviceResult) => _DataToDomainStreamingSessionConverter.Convert(serviceResult.StreamingSession),
                                                      cancellationToken);
        }

        /// <summary>
        /// When the session converts to null, the service is never called and an empty result with no error is returned.
        /// </summary>
        protected virtual async Task<IDomainModelResult> CloseStreamingSession(DomainModel.IStreamingSession streamingSession, CancellationToken? cancellationToken)
        {
            var dataStreamingSession = _DomainToDataStreamingSessionConverter.Convert(streamingSession);

            if (ReferenceEquals(dataStreamingSession, null))
            {
                return new DomainModelResult();
            }

            var serviceResult = await _StreamingSessionService.CloseStreamingSession(dataStreamingSession).ConfigureAwait(false);

            return serviceResult.IsSuccess
                ? serviceResult is HttpBaseResult httpResult
                    ? new HttpDomainModelResult<ICloseStreamingSessionResult>(serviceResult, httpResult.HttpResponses.ToArray())
                    : (IDomainModelResult<ICloseStreamingSessionResult>)new DomainModelResult<ICloseStreamingSessionResult>(serviceResult)
                : serviceResult is HttpBaseResult httpBaseResult
                    ? new HttpDomainModelResult<ICloseStreamingSessionResult>(_ErrorConverter.Convert(serviceResult.Error), httpBaseResult.HttpResponses.ToArray())
                    : (IDomainModelResult<ICloseStreamingSessionResult>)new DomainModelResult<ICloseStreamingSessionResult>(_ErrorConverter.Convert(serviceResult.Error));
        }

        /// <summary>
        /// Converts the client's supported streaming configurations to their data form; null stays null.
        /// </summary>
        protected virtual IReadOnlyList<DataModel.StreamingConfiguration> ConvertStreamingConfigurations(IReadOnlyList<DomainModel.StreamingConfiguration> supportedStreamingConfigurations)
        {
            return supportedStreamingConfigurations?.Select(c => _DomainToDataStreamingConfigurationConverter.Convert(c)).ToList();
        }

        /// <summary>
        /// Shared tail of every open and keep-alive call: waits for the service task, then checks the token (when given),
        /// converts a success with the given delegate or an error with the error converter, and keeps HTTP responses.
        /// </summary>
        protected virtual async Task<IDomainModelResult<TStreamingSession>> RetrieveAndConvertStreamingSession<TServiceResult, TStreamingSession>(Task<TServiceResult> openStreamingTask,
                                                                                                                                                  Func<TServiceResult, TStreamingSession> serviceResultToDomainModelItemConverter,
                                                                                                                                                  CancellationToken? cancellationToken)
            where TServiceResult : IServiceResult
        {
            var serviceResult = await openStreamingTask.ConfigureAwait(false);

            if (cancellationToken != null)
            {
                cancellationToken.Value.ThrowIfCancellationRequested();
            }

            var httpServiceResult = (object)serviceResult as HttpBaseResult;

            if (serviceResult.IsSuccess)
            {
                return httpServiceResult is null
                    ? new DomainModelResult<TStreamingSession>(serviceResultToDomainModelItemConverter(serviceResult))
                    : new HttpDomainModelResult<TStreamingSession>(serviceResultToDomainModelItemConverter(serviceResult), httpServiceResult.HttpResponses.ToArray());
            }

            return httpServiceResult is null
                ? new DomainModelResult<TStreamingSession>(_ErrorConverter.Convert(serviceResult.Error))
                : new HttpDomainModelResult<TStreamingSession>(_ErrorConverter.Convert(serviceResult.Error), httpServiceResult.HttpResponses.ToArray());
        }
    }
}
