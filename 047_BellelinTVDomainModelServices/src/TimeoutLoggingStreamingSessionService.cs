/*
 * Wraps another streaming session service so that each operation runs through a timeout
 * intervention handler, and a timeout becomes an ordinary failed result instead of an exception.
 * The constructor builds one TimeoutInterventionHandler per interface operation. All of them share
 * the same timeout provider and service type, but each has its own operation name. Every public
 * method passes its arguments, the matching handler and the decorated method to
 * PerformOperationWithIntervention. It then hands the resulting task to HandleTimeoutExceptions,
 * which logs a TaskTimeoutException and returns an error result with code StreamingServiceTimeout.
 * Other exceptions pass through to the caller.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Core.TaskTimeouts;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices.Performance;
using Bellelin.TV.DomainModelServiceDefinition;
using Bellelin.API;

namespace Bellelin.TV.DomainModelServices
{
    /// <summary>
    /// Also exposes the wrapped service via IDecorator, so code holding only that interface can
    /// reach the inner service.
    /// </summary>
    public class TimeoutLoggingStreamingSessionService : IStreamingSessionService, IDecorator<IStreamingSessionService>
    {
        /// <summary>
        /// Receives each timeout exception before it is turned into a result; the constructor
        /// rejects null.
        /// </summary>
        protected virtual ILogService<TaskTimeoutException> TimeoutExceptionLogService { get; }

        protected virtual IStreamingSessionService DecoratedObject { get; }
        /// <summary>
        /// This explicit implementation publishes the protected DecoratedObject through IDecorator
        /// without making it public on the class itself.
        /// </summary>
        IStreamingSessionService IDecorator<IStreamingSessionService>.DecoratedObject => DecoratedObject;

        /// <summary>
        /// The three-argument open overloads use handlers whose input is a Tuple of user, account
        /// and target, matching the three values passed to TupleIntervention. Keep-alive and close
        /// take the session itself as input.
        /// </summary>
        protected virtual IInterventionHandler<Tuple<IUser, IAccount, IChannel>, IDomainModelResult<IChannelStreamingSession>>
            OpenStreamingSessionChannelInterventionHandler { get; }
        protected virtual IInterventionHandler<Tuple<IUser, IAccount, IAiring>, IDomainModelResult<IAiringStreamingSession>>
            OpenStreamingSessionAiringInterventionHandler { get; }

        /// <summary>
        /// Handles <see cref="IStreamingSessionService.OpenStreamingSession(IUser,IAccount,string,CancellationToken?)"/> calls.
        /// </summary>
        protected virtual IInterventionHandler<Tuple<IUser, IAccount, string>, IDomainModelResult<IAiringStreamingSession>>
            OpenStreamingSessionAiringIdInterventionHandler { get; }

        protected virtual IInterventionHandler<Tuple<IUser, IAccount, IRecording>, IDomainModelResult<IRecordingStreamingSession>>
            OpenStreamingSessionRecordingInterventionHandler { get; }
        protected virtual IInterventionHandler<Tuple<IUser, IAccount, IVOD>, IDomainModelResult<IVODStreamingSession>>
            OpenStreamingSessionVodInterventionHandler { get; }

        /// <summary>
        /// Same type parameters as the VOD handler but a separate instance, so trailer requests
        /// carry their own operation name.
        /// </summary>
        protected virtual IInterventionHandler<Tuple<IUser, IAccount, IVOD>, IDomainModelResult<IVODStreamingSession>>
            OpenStreamingSessionTrailerInterventionHandler { get; }

        protected virtual IInterventionHandler<IStreamingSession, IDomainModelResult<IStreamingSession>>
            KeepStreamingSessionAliveInterventionHandler { get; }

        protected virtual IInterventionHandler<IStreamingSession, IDomainModelResult>
            CloseStreamingSessionInterventionHandler { get; }

        public TimeoutLoggingStreamingSessionService(IStreamingSessionService decoratedObject, 
            IValueProvider<TimeSpan> timeoutProvider, ILogService<TaskTimeoutException> timeoutExceptionLogService)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));

            // Operation names join the method name with the target type name so that overloads
            // stay distinguishable. This one yields "OpenStreamingSessionIChannel". The airing-id
            // overload below yields "OpenStreamingSessionString", because nameof(String) is used
            // for its string parameter.
            OpenStreamingSessionChannelInterventionHandler = new TimeoutInterventionHandler<Tuple<IUser, IAccount, IChannel>, IDomainModelResult<IChannelStreamingSession>>(
                    timeoutProvider: timeoutProvider,
                    serviceDefinition: typeof(IStreamingSessionService), 
                    operationName: $"{nameof(IStreamingSessionService.OpenStreamingSession)}{nameof(IChannel)}");
            OpenStreamingSessionAiringInterventionHandler = new TimeoutInterventionHandler<Tuple<IUser, IAccount, IAiring>, IDomainModelResult<IAiringStreamingSession>>(
                timeoutProvider: timeoutProvider,
                serviceDefinition: typeof(IStreamingSessionService), 
                operationName: $"{nameof(IStreamingSessionService.OpenStreamingSession)}{nameof(IAiring)}");
            OpenStreamingSessionAiringIdInterventionHandler = new TimeoutInterventionHandler<Tuple<IUser, IAccount, string>, IDomainModelResult<IAiringStreamingSession>>(
                timeoutProvider: timeoutProvider,
                serviceDefinition: typeof(IStreamingSessionService), 
                operationName: $"{nameof(IStreamingSessionService.OpenStreamingSession)}{nameof(String)}");

            OpenStreamingSessionRecordingInterventionHandler = new TimeoutInterventionHandler<Tuple<IUser, IAccount, IRecording>, IDomainModelResult<IRecordingStreamingSession>>(
                    timeoutProvider: timeoutProvider,
                    serviceDefinition: typeof(IStreamingSessionService), 
                    operationName: $"{nameof(IStreamingSessionService.OpenStreamingSession)}{nameof(IRecording)}");
            OpenStreamingSessionVodInterventionHandler = new TimeoutInterventionHandler<Tuple<IUser, IAccount, IVOD>, IDomainModelResult<IVODStreamingSession>>(
                    timeoutProvider: timeoutProvider,
                    serviceDefinition: typeof(IStreamingSessionService), 
                    operationName: $"{nameof(IStreamingSessionService.OpenStreamingSession)}{nameof(IVOD)}");

            // Here nameof refers to this class's own method, giving
            // "OpenStreamingSessionForTrailer" with no type suffix; keep-alive and close follow
            // the same pattern.
            OpenStreamingSessionTrailerInterventionHandler = new TimeoutInterventionHandler<Tuple<IUser, IAccount, IVOD>, IDomainModelResult<IVODStreamingSession>>(
                timeoutProvider: timeoutProvider,
                serviceDefinition: typeof(IStreamingSessionService),
                operationName: nameof(OpenStreamingSessionForTrailer));

            KeepStreamingSessionAliveInterventionHandler = new TimeoutInterventionHandler<IStreamingSession, IDomainModelResult<IStreamingSession>>(
                timeoutProvider: timeoutProvider,
                serviceDefinition: typeof(IStreamingSessionService),
                operationName: nameof(KeepStreamingSessionAlive));
        
            CloseStreamingSessionInterventionHandler = new TimeoutInterventionHandler<IStreamingSession, IDomainModelResult>(
                timeoutProvider: timeoutProvider,
                serviceDefinition: typeof(IStreamingSessionService),
                operationName: nameof(CloseStreamingSession));

            // A null log service makes construction fail here, after all the handlers above have
            // already been created.
            TimeoutExceptionLogService = timeoutExceptionLogService ?? throw new ArgumentNullException(nameof(timeoutExceptionLogService));
        }

        /// <summary>
        /// Serves every operation whose result carries a value. Awaiting inside the try is what
        /// lets an exception from the asynchronous call be caught here; a successful result is
        /// returned as is.
        /// </summary>
        protected virtual async Task<IDomainModelResult<T>> HandleTimeoutExceptions<T>(Task<IDomainModelResult<T>> task)
        {
            try
            {
                IDomainModelResult<T> result = await task.ConfigureAwait(false);
                return result;
            }
            catch (TaskTimeoutException ex)
            {
                // Only TaskTimeoutException is converted; cancellation or any other failure keeps
                // propagating. Example: if the channel open task ends with a TaskTimeoutException,
                // the caller gets a DomainModelResult<IChannelStreamingSession> holding an Error
                // with code StreamingServiceTimeout and no session.
                TimeoutExceptionLogService.Log(ex);
                return new DomainModelResult<T>(new Error
                {
                    Code = ErrorCode.StreamingServiceTimeout,
                    Details = "Timeout on streaming session service hit."
                });
            }
        }

        /// <summary>
        /// Non-generic twin used by CloseStreamingSession, whose result has no payload. C# picks
        /// this overload because Task&lt;IDomainModelResult&gt; does not match
        /// Task&lt;IDomainModelResult&lt;T&gt;&gt;.
        /// </summary>
        protected virtual async Task<IDomainModelResult> HandleTimeoutExceptions(Task<IDomainModelResult> task)
        {
            try
            {
                IDomainModelResult result = await task.ConfigureAwait(false);
                return result;
            }
            catch (TaskTimeoutException ex)
            {
                TimeoutExceptionLogService.Log(ex);
                return new DomainModelResult(new Error
                {
                    Code = ErrorCode.StreamingServiceTimeout,
                    Details = "Timeout on streaming session service hit."
                });
            }
        }

        /// <summary>
        /// The method group DecoratedObject.OpenStreamingSession resolves to the decorated overload
        /// taking an IChannel. The token is forwarded as given, possibly null.
        /// </summary>
        public Task<IDomainModelResult<IChannelStreamingSession>> OpenStreamingSession(IUser user, IAccount account, IChannel channel, CancellationToken? token = null)
        {
            return HandleTimeoutExceptions(
                TupleIntervention.PerformOperationWithIntervention(user, account, channel,
                    OpenStreamingSessionChannelInterventionHandler, DecoratedObject.OpenStreamingSession, token));
        }

        public Task<IDomainModelResult<IAiringStreamingSession>> OpenStreamingSession(IUser user, IAccount account, IAiring airing, CancellationToken? token = null)
        {
            return HandleTimeoutExceptions(
                TupleIntervention.PerformOperationWithIntervention(user, account, airing,
                    OpenStreamingSessionAiringInterventionHandler, DecoratedObject.OpenStreamingSession, token));
        }

        /// <summary>
        /// The string is treated as an airing id. It uses the String-named handler, so its timeouts
        /// are reported apart from those of the IAiring overload.
        /// </summary>
        public Task<IDomainModelResult<IAiringStreamingSession>> OpenStreamingSession(IUser user, IAccount account,
            string airingId, CancellationToken? token = null)
        {
            return HandleTimeoutExceptions(
                TupleIntervention.PerformOperationWithIntervention(user, account, airingId, OpenStreamingSessionAiringIdInterventionHandler,
                    DecoratedObject.OpenStreamingSession, token));
        }

        public Task<IDomainModelResult<IRecordingStreamingSession>> OpenStreamingSession(IUser user, IAccount account, IRecording recording, CancellationToken? token = null)
        {
            return HandleTimeoutExceptions(
                    TupleIntervention.PerformOperationWithIntervention(user, account, recording,
                        OpenStreamingSessionRecordingInterventionHandler, DecoratedObject.OpenStreamingSession, token));
        }

        public Task<IDomainModelResult<IVODStreamingSession>> OpenStreamingSession(IUser user, IAccount account, IVOD vod, CancellationToken? token = null)
        {
            return HandleTimeoutExceptions(
                    TupleIntervention.PerformOperationWithIntervention(user, account, vod,
                        OpenStreamingSessionVodInterventionHandler, DecoratedObject.OpenStreamingSession, token));
        }

        /// <summary>
        /// Same tuple shape as the VOD overload, but it routes to OpenStreamingSessionForTrailer on
        /// the decorated service and uses the trailer handler.
        /// </summary>
        public Task<IDomainModelResult<IVODStreamingSession>> OpenStreamingSessionForTrailer(IUser user, IAccount account, IVOD vod, CancellationToken? token = null)
        {
            return HandleTimeoutExceptions(
                    TupleIntervention.PerformOperationWithIntervention(user, account, vod,
                        OpenStreamingSessionTrailerInterventionHandler, DecoratedObject.OpenStreamingSessionForTrailer, token));
        }

        /// <summary>
        /// Unlike the open overloads, the single session object is the intervention input, and the
        /// call is made on streamingSession itself rather than through TupleIntervention.
        /// </summary>
        public Task<IDomainModelResult<IStreamingSession>> KeepStreamingSessionAlive(IStreamingSession streamingSession, CancellationToken? token = null)
        {
            return HandleTimeoutExceptions(
                    streamingSession.PerformOperationWithIntervention(
                        KeepStreamingSessionAliveInterventionHandler, DecoratedObject.KeepStreamingSessionAlive, token));
        }

        /// <summary>
        /// Goes through the non-generic HandleTimeoutExceptions, so a timed-out close yields a
        /// plain DomainModelResult error.
        /// </summary>
        public Task<IDomainModelResult> CloseStreamingSession(IStreamingSession streamingSession, CancellationToken? token = null)
        {
            return HandleTimeoutExceptions(
                    streamingSession.PerformOperationWithIntervention(
                        CloseStreamingSessionInterventionHandler, DecoratedObject.CloseStreamingSession, token));
        }
    }
}
