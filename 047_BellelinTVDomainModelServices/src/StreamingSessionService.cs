/*
 * Adapts a lower-level streaming session service, which works on data-model types, to a
 * domain-model interface for opening, keeping alive and closing sessions on channels, airings,
 * recordings and VODs. Each call converts the domain arguments to data models, starts the service
 * request, awaits it, then converts the outcome back into a domain result. The shared helper
 * RetrieveAndConvertStreamingSession does that last step for every open and keep-alive call. When
 * the service result is an HTTP-based result, its recorded HTTP responses are copied onto the
 * domain result. Failures are returned as converted errors rather than thrown.
 */
namespace Bellelin.TV.DomainModelServices
{
    using System;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.Core.Conversion;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.Services;
    using Bellelin.TV.DomainModelServices.TaskBased;
    using Bellelin.TV.Services.StreamingSessionService;
    
    /// <summary>
    /// The interface members are implemented explicitly and forward to protected virtual methods,
    /// so a subclass can override one operation while the interface stays wired to the override.
    /// </summary>
    public class StreamingSessionService : IStreamingSessionService
    {
        /// <summary>
        /// The data-layer service that does the real work. It is fully qualified because it has the
        /// same simple name as the interface this class implements, but it takes and returns
        /// data-model types.
        /// </summary>
        private readonly Bellelin.TV.Services.StreamingSessionService.IStreamingSessionService _StreamingSessionService;
        /// <summary>
        /// Used only by the airing-id overload, to look up the airing before opening a session on
        /// it.
        /// </summary>
        private readonly Bellelin.TV.DomainModelServices.TaskBased.IAiringService _AiringService;

        /// <summary>
        /// Converts the session returned by keep-alive back into a domain session; the open calls
        /// use the type-specific converters below instead.
        /// </summary>
        private readonly Bellelin.Core.Conversion.IConverter<Bellelin.TV.DataModel.IStreamingSession, Bellelin.TV.DomainModel.IStreamingSession> _DataToDomainStreamingSessionConverter;
        /// <summary>
        /// Turns a domain session into its data form for keep-alive and close. In
        /// CloseStreamingSession a null result from this converter means nothing is sent to the
        /// service.
        /// </summary>
        private readonly Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IStreamingSession, Bellelin.TV.DataModel.IStreamingSession> _DomainToDataStreamingSessionConverter;
        private readonly Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IAccount, Bellelin.TV.DataModel.IAccount> _DomainToDataAccountConverter;
        private readonly Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IUser, Bellelin.TV.DataModel.IUser> _DomainToDataUserConverter;
        private readonly Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IChannel, Bellelin.TV.DataModel.IChannelDataModel> _DomainToDataChannelConverter;
        private readonly Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IAiring, Bellelin.TV.DataModel.IAiringDataModel> _DomainToDataAiringConverter;
        private readonly Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IRecording, Bellelin.TV.DataModel.IRecordingDataModel> _DomainToDataRecordingConverter;
        private readonly Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IVOD, Bellelin.TV.DataModel.IVODDataModel> _DomainToDataVODConverter;
        /// <summary>
        /// The four data-to-domain session converters share a source type and differ only in the
        /// domain session type they produce, so each open overload picks the one matching what it
        /// returns.
        /// </summary>
        private readonly Bellelin.Core.Conversion.IConverter<Bellelin.TV.DataModel.IStreamingSession, Bellelin.TV.DomainModel.IRecordingStreamingSession> _DataToDomainRecordingStreamingSessionConverter;
        private readonly Bellelin.Core.Conversion.IConverter<Bellelin.TV.DataModel.IStreamingSession, Bellelin.TV.DomainModel.IAiringStreamingSession> _DataToDomainAiringStreamingSessionConverter;
        private readonly Bellelin.Core.Conversion.IConverter<Bellelin.TV.DataModel.IStreamingSession, Bellelin.TV.DomainModel.IChannelStreamingSession> _DataToDomainChannelStreamingSessionConverter;
        private readonly Bellelin.Core.Conversion.IConverter<Bellelin.TV.DataModel.IStreamingSession, Bellelin.TV.DomainModel.IVODStreamingSession> _DataToDomainVODStreamingSessionConverter;
        /// <summary>
        /// Maps data-layer errors to domain errors for every failed result built in this class.
        /// </summary>
        private readonly Bellelin.Core.Conversion.IConverter<Bellelin.TV.DataModel.Error, Bellelin.TV.DomainModel.Error> _ErrorConverter;

        /// <summary>
        /// Every dependency is required; nothing here supplies a default.
        /// </summary>
        public StreamingSessionService(Bellelin.TV.Services.StreamingSessionService.IStreamingSessionService streamingSessionService,
                                       Bellelin.TV.DomainModelServices.TaskBased.IAiringService airingService,
                                       Bellelin.Core.Conversion.IConverter<Bellelin.TV.DataModel.IStreamingSession, Bellelin.TV.DomainModel.IStreamingSession> dataToDomainStreamingSessionConverter,
                                       Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IStreamingSession, Bellelin.TV.DataModel.IStreamingSession> domainToDataStreamingSessionConverter,
                                       Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IAccount, Bellelin.TV.DataModel.IAccount> domainToDataAccountConverter,
                                       Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IUser, Bellelin.TV.DataModel.IUser> domainToDataUserConverter,
                                       Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IChannel, Bellelin.TV.DataModel.IChannelDataModel> domainToDataChannelConverter,
                                       Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IAiring, Bellelin.TV.DataModel.IAiringDataModel> domainToDataAiringConverter,
                                       Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IRecording, Bellelin.TV.DataModel.IRecordingDataModel> domainToDataRecordingConverter,
                                       Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IVOD, Bellelin.TV.DataModel.IVODDataModel> domainToDataVODConverter,
                                       Bellelin.Core.Conversion.IConverter<Bellelin.TV.DataModel.IStreamingSession, Bellelin.TV.DomainModel.IRecordingStreamingSession> dataToDomainRecordingStreamingSessionConverter,
                                       Bellelin.Core.Conversion.IConverter<Bellelin.TV.DataModel.IStreamingSession, Bellelin.TV.DomainModel.IAiringStreamingSession> dataToDomainAiringStreamingSessionConverter,
                                       Bellelin.Core.Conversion.IConverter<Bellelin.TV.DataModel.IStreamingSession, Bellelin.TV.DomainModel.IChannelStreamingSession> dataToDomainChannelStreamingSessionConverter,
                                       Bellelin.Core.Conversion.IConverter<Bellelin.TV.DataModel.IStreamingSession, Bellelin.TV.DomainModel.IVODStreamingSession> dataToDomainVODStreamingSessionConverter,
                                       Bellelin.Core.Conversion.IConverter<Bellelin.TV.DataModel.Error, Bellelin.TV.DomainModel.Error> errorConverter)
        {
            // The checks run in parameter order, so when several arguments are null the exception
            // names the first of them.
            if (streamingSessionService == null)
            {
                throw new ArgumentNullException("streamingSessionService");
            }

            if (airingService == null)
            {
                throw new ArgumentNullException("airingService");
            }
            
            if (dataToDomainStreamingSessionConverter == null)
            {
                throw new ArgumentNullException("dataToDomainStreamingSessionConverter");
            }

            if (domainToDataStreamingSessionConverter == null)
            {
                throw new ArgumentNullException("domainToDataStreamingSessionConverter");
            }

            if (domainToDataAccountConverter == null)
            {
                throw new ArgumentNullException("domainToDataAccountConverter");
            }

            if (domainToDataUserConverter == null)
            {
                throw new ArgumentNullException("domainToDataUserConverter");
            }

            if (domainToDataChannelConverter == null)
            {
                throw new ArgumentNullException("domainToDataChannelConverter");
            }

            if (domainToDataAiringConverter == null)
            {
                throw new ArgumentNullException("domainToDataAiringConverter");
            }

            if (domainToDataRecordingConverter == null)
            {
                throw new ArgumentNullException("domainToDataRecordingConverter");
            }

            if (domainToDataVODConverter == null)
            {
                throw new ArgumentNullException("domainToDataVODConverter");
            }

            if (dataToDomainRecordingStreamingSessionConverter == null)
            {
                throw new ArgumentNullException("dataToDomainRecordingStreamingSessionConverter");
            }

            if (dataToDomainAiringStreamingSessionConverter == null)
            {
                throw new ArgumentNullException("dataToDomainAiringStreamingSessionConverter");
            }

            if (dataToDomainChannelStreamingSessionConverter == null)
            {
                throw new ArgumentNullException("dataToDomainChannelStreamingSessionConverter");
            }

            if (dataToDomainVODStreamingSessionConverter == null)
            {
                throw new ArgumentNullException("dataToDomainVODStreamingSessionConverter");
            }

            if (errorConverter == null)
            {
                throw new ArgumentNullException("errorConverter");
            }

            // Fields are assigned only after every check has passed.
            this._StreamingSessionService = streamingSessionService;
            this._AiringService = airingService;
            this._DataToDomainStreamingSessionConverter = dataToDomainStreamingSessionConverter;
            this._DomainToDataStreamingSessionConverter = domainToDataStreamingSessionConverter;
            this._DomainToDataAccountConverter = domainToDataAccountConverter;
            this._DomainToDataUserConverter = domainToDataUserConverter;
            this._DomainToDataChannelConverter = domainToDataChannelConverter;
            this._DomainToDataAiringConverter = domainToDataAiringConverter;
            this._DomainToDataRecordingConverter = domainToDataRecordingConverter;
            this._DomainToDataVODConverter = domainToDataVODConverter;
            this._DataToDomainRecordingStreamingSessionConverter = dataToDomainRecordingStreamingSessionConverter;
            this._DataToDomainAiringStreamingSessionConverter = dataToDomainAiringStreamingSessionConverter;
            this._DataToDomainChannelStreamingSessionConverter = dataToDomainChannelStreamingSessionConverter;
            this._DataToDomainVODStreamingSessionConverter = dataToDomainVODStreamingSessionConverter;
            this._ErrorConverter = errorConverter;
        }

        /// <summary>
        /// This and the other explicit implementations below only forward to the protected virtual
        /// overload with the same arguments. Overload resolution picks the channel, airing,
        /// recording or VOD version from the static type of the third argument.
        /// </summary>
        Task<IDomainModelResult<IChannelStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, IChannel channel, CancellationToken? cancellationToken)
        {
            return OpenStreamingSession(user, account, channel, cancellationToken);
        }

        Task<IDomainModelResult<IAiringStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, IAiring airing, CancellationToken? cancellationToken)
        {
            return OpenStreamingSession(user, account, airing, cancellationToken);
        }

        /// <summary>
        /// A convenience overload that takes an airing id, resolves it to an airing and then opens
        /// the session through the airing overload.
        /// </summary>
        public async Task<IDomainModelResult<IAiringStreamingSession>> OpenStreamingSession(IUser user, IAccount account, string airingId, CancellationToken? cancellationToken)
        {
            // An id of null or "" skips the lookup and falls through to the null-session result.
            if (!string.IsNullOrEmpty(airingId))
            {
                // The cancellation token is not passed to this lookup; it is checked only after
                // the session request completes, inside the airing overload.
                var airingResult = await _AiringService.GetAiring(airingId).ConfigureAwait(false);
                var airing = airingResult.Result;

                // If the lookup yields no airing, nothing is opened. For example, an unknown id
                // whose result carries a null Result ends in the empty result below.
                if (!ReferenceEquals(airing, null))
                {
                    return await OpenStreamingSession(user, account, airing, cancellationToken).ConfigureAwait(false);
                }
            }

            // A "not found" outcome is a result wrapping a null session, not an error result, so
            // callers must check the session value as well as success. The cast picks the
            // constructor that takes a session value.
            return new DomainModelResult<IAiringStreamingSession>((IAiringStreamingSession)null);
        }

        Task<IDomainModelResult<IRecordingStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, IRecording recording, CancellationToken? cancellationToken)
        {
            return OpenStreamingSession(user, account, recording, cancellationToken);
        }

        Task<IDomainModelResult<IVODStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, IVOD vod, CancellationToken? cancellationToken)
        {
            return OpenStreamingSession(user, account, vod, cancellationToken);
        }

        Task<IDomainModelResult<IVODStreamingSession>> IStreamingSessionService.OpenStreamingSessionForTrailer(IUser user, IAccount account, IVOD vod, CancellationToken? cancellationToken)
        {
            return OpenStreamingSessionForTrailer(user, account, vod, cancellationToken);
        }

        Task<IDomainModelResult> IStreamingSessionService.CloseStreamingSession(IStreamingSession streamingSession, CancellationToken? cancellationToken)
        {
            return CloseStreamingSession(streamingSession, cancellationToken);
        }

        Task<IDomainModelResult<IStreamingSession>> IStreamingSessionService.KeepStreamingSessionAlive(IStreamingSession streamingSession, CancellationToken? cancellationToken)
        {
            return KeepStreamingSessionAlive(streamingSession, cancellationToken);
        }

        /// <summary>
        /// Opens a live-channel session: account, user and channel are converted to data models and
        /// passed to the service in that order, account first.
        /// </summary>
        protected virtual Task<IDomainModelResult<IChannelStreamingSession>> OpenStreamingSession(IUser user, IAccount account, IChannel channel, CancellationToken? cancellationToken)
        {
            // The service request is created and already running before the helper is entered; the
            // helper only awaits it. The lambda pulls StreamingSession off the service result and
            // converts it to the channel-specific domain session.
            return RetrieveAndConvertStreamingSession(_StreamingSessionService.OpenStreamingSession(_DomainToDataAccountConverter.Convert(account), _DomainToDataUserConverter.Convert(user), _DomainToDataChannelConverter.Convert(channel)),
                                                          (serviceResult) => _DataToDomainChannelStreamingSessionConverter.Convert(serviceResult.StreamingSession),
                                                          cancellationToken);
        }

        /// <summary>
        /// Same flow as the channel overload, with the airing converted for the request and the
        /// result converted to an airing session.
        /// </summary>
        protected virtual Task<IDomainModelResult<IAiringStreamingSession>> OpenStreamingSession(IUser user, IAccount account, IAiring airing, CancellationToken? cancellationToken)
        {
            return RetrieveAndConvertStreamingSession(_StreamingSessionService.OpenStreamingSession(_DomainToDataAccountConverter.Convert(account), _DomainToDataUserConverter.Convert(user), _DomainToDataAiringConverter.Convert(airing)),
                                                          (serviceResult) => _DataToDomainAiringStreamingSessionConverter.Convert(serviceResult.StreamingSession),
                                                          cancellationToken);
        }

        /// <summary>
        /// Same flow for a recording; the returned session is converted to a recording session.
        /// </summary>
        protected virtual Task<IDomainModelResult<IRecordingStreamingSession>> OpenStreamingSession(IUser user, IAccount account, IRecording recording, CancellationToken? cancellationToken)
        {
            return RetrieveAndConvertStreamingSession(_StreamingSessionService.OpenStreamingSession(_DomainToDataAccountConverter.Convert(account), _DomainToDataUserConverter.Convert(user), _DomainToDataRecordingConverter.Convert(recording)),
                                                          (serviceResult) => _DataToDomainRecordingStreamingSessionConverter.Convert(serviceResult.StreamingSession),
                                                          cancellationToken);
        }

        /// <summary>
        /// Same flow for a VOD title; the returned session is converted to a VOD session.
        /// </summary>
        protected virtual Task<IDomainModelResult<IVODStreamingSession>> OpenStreamingSession(IUser user, IAccount account, IVOD vod, CancellationToken? cancellationToken)
        {
            return RetrieveAndConvertStreamingSession(_StreamingSessionService.OpenStreamingSession(_DomainToDataAccountConverter.Convert(account), _DomainToDataUserConverter.Convert(user), _DomainToDataVODConverter.Convert(vod)),
                                                          (serviceResult) => _DataToDomainVODStreamingSessionConverter.Convert(serviceResult.StreamingSession),
                                                          cancellationToken);
        }

        /// <summary>
        /// Opens a session for a VOD title's trailer through a separate service call, but reuses
        /// the VOD session converter for the result.
        /// </summary>
        protected virtual Task<IDomainModelResult<IVODStreamingSession>> OpenStreamingSessionForTrailer(IUser user, IAccount account, IVOD vod, CancellationToken? cancellationToken)
        {
            // Argument conversion and result handling match the VOD overload; only the service
            // method differs.
            return RetrieveAndConvertStreamingSession(_StreamingSessionService.OpenStreamingSessionForTrailer(_DomainToDataAccountConverter.Convert(account), _DomainToDataUserConverter.Convert(user), _DomainToDataVODConverter.Convert(vod)),
                                                          (serviceResult) => _DataToDomainVODStreamingSessionConverter.Convert(serviceResult.StreamingSession),
                                                          cancellationToken);
        }

        /// <summary>
        /// Sends the existing session to the service and returns the session it answers with,
        /// converted by the general session converter rather than a type-specific one.
        /// </summary>
        protected virtual Task<IDomainModelResult<IStreamingSession>> KeepStreamingSessionAlive(IStreamingSession streamingSession, CancellationToken? cancellationToken)
        {
            return RetrieveAndConvertStreamingSession(_StreamingSessionService.KeepStreamingSessionAlive(_DomainToDataStreamingSessionConverter.Convert(streamingSession)),
                                                          (serviceResult) => _DataToDomainStreamingSessionConverter.Convert(serviceResult.StreamingSession),
                                                          cancellationToken);
        }

        /// <summary>
        /// Closes a session. Unlike the other operations it does not use the shared helper, since
        /// its success value is the service result itself rather than a converted session.
        /// </summary>
        protected virtual async Task<IDomainModelResult> CloseStreamingSession(IStreamingSession streamingSession, CancellationToken? cancellationToken)
        {
            // The domain session is converted first, because a null data session decides whether
            // any service call is made.
            var dataStreamingSession = _DomainToDataStreamingSessionConverter.Convert(streamingSession);

            // With no data session to close there is no request; an empty successful-looking
            // result is returned.
            if (ReferenceEquals(dataStreamingSession, null))
            {
                return new DomainModelResult();
            }

            // This await resumes without capturing the synchronization context, matching the other
            // awaits in this class.
            var serviceResult = await _StreamingSessionService.CloseStreamingSession(
                dataStreamingSession
            ).ConfigureAwait(false);

            // Four outcomes. Success with an HTTP result wraps the service result plus a copy of
            // its HTTP responses. Success without one wraps only the service result. Failure wraps
            // the converted error, again with the responses when the result is HTTP-based. The
            // casts give every branch of the conditional a common type.
            return serviceResult.IsSuccess
                ? serviceResult is HttpBaseResult httpResult
                    ? new HttpDomainModelResult<ICloseStreamingSessionResult>(serviceResult, httpResult.HttpResponses.ToArray())
                    : (IDomainModelResult<ICloseStreamingSessionResult>)new DomainModelResult<ICloseStreamingSessionResult>(serviceResult)
                : serviceResult is HttpBaseResult httpBaseResult
                    ? new HttpDomainModelResult<ICloseStreamingSessionResult>(_ErrorConverter.Convert(serviceResult.Error), httpBaseResult.HttpResponses.ToArray())
                    : (IDomainModelResult<ICloseStreamingSessionResult>)new DomainModelResult<ICloseStreamingSessionResult>(
                      _ErrorConverter.Convert(serviceResult.Error)
                      );
        }
        
        /// <summary>
        /// Shared tail of every open and keep-alive call: await the already-started service task,
        /// check cancellation, then build either a success result holding the converted session or
        /// a failure result holding the converted error. TServiceResult is inferred from the task's
        /// type, which lets the converter lambda read members of the concrete result type.
        /// </summary>
        protected virtual async Task<IDomainModelResult<TStreamingSession>> RetrieveAndConvertStreamingSession<TServiceResult, TStreamingSession>(Task<TServiceResult> openStreamingTask,
                                                                                                         Func<TServiceResult, TStreamingSession> serviceResultToDomainModelItemConverter,
                                                                                                         CancellationToken? cancellationToken)
                                                       where TServiceResult : IServiceResult
        {
            // The request was started by the caller before this method ran, so this only waits for
            // it; cancellation cannot stop the request itself.
            var serviceResult = await openStreamingTask.ConfigureAwait(false);

            // Cancellation is checked only after the service has answered. If the token was
            // cancelled meanwhile, an OperationCanceledException is thrown and the result, even a
            // successful one, is discarded. A null token skips the check.
            if (cancellationToken != null)
            {
                cancellationToken.Value.ThrowIfCancellationRequested();
            }

            // Stays null unless the service result carries HTTP responses, and that choice decides
            // which result type is built below.
            HttpBaseResult httpServiceResult = null;

            // The cast to object is needed because a value of generic type TServiceResult cannot
            // be tested or cast directly against a class type it is not constrained to.
            if ((object)serviceResult is HttpBaseResult)
            {
                httpServiceResult = (HttpBaseResult)(object)serviceResult;
            }

            // Only the success branch runs the caller's converter, so a failed result never has
            // its missing session converted.
            if (serviceResult.IsSuccess)
            {
                // With an HTTP result the responses are copied with ToArray into a new array, so
                // the domain result holds its own snapshot. For example, a success that recorded
                // two responses gives an HttpDomainModelResult with the converted session and a
                // two-element array.
                IDomainModelResult<TStreamingSession> result = (IDomainModelResult<TStreamingSession>)(httpServiceResult is null
                    ? (IDomainModelResult<TStreamingSession>)new DomainModelResult<TStreamingSession>(serviceResultToDomainModelItemConverter((TServiceResult)serviceResult))
                    : new HttpDomainModelResult<TStreamingSession>(serviceResultToDomainModelItemConverter((TServiceResult)serviceResult), httpServiceResult.HttpResponses.ToArray()));
                
                return result;
            }
            else
            {
                // The failure result carries only the converted error and, for HTTP results, the
                // copied responses; no session value is set.
                IDomainModelResult<TStreamingSession> result = (IDomainModelResult<TStreamingSession>)(httpServiceResult is null
                    ? (IDomainModelResult<TStreamingSession>)new DomainModelResult<TStreamingSession>(_ErrorConverter.Convert(serviceResult.Error))
                    : new HttpDomainModelResult<TStreamingSession>(_ErrorConverter.Convert(serviceResult.Error), httpServiceResult.HttpResponses.ToArray()));
                
                return result;
            }
        }
    }
}
