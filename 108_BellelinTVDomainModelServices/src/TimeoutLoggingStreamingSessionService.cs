/*
 * Wraps another streaming session service so that each open, keep-alive and close call goes
 * through its own intervention handler, built with a shared timeout provider, and then forwards to
 * the wrapped service. Each public method passes its arguments, its handler, the matching method
 * of the wrapped service and the optional cancellation token to TupleIntervention or Intervention.
 * It then hands the resulting task to HandleTimeoutExceptions. That helper awaits the task and
 * turns a TaskTimeoutException into a logged error result with the common timeout code, while any
 * other exception still reaches the caller. The handlers and the logger are set once in the
 * constructor and only read afterwards.
 */
using Bellelin.API;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Core;
using Bellelin.TV.Core.TaskTimeouts;
using Bellelin.TV.DomainModel;
using Bellelin.TV.VODCatalog.API;
using System;
using Error = Bellelin.API.Error;
using ErrorCode = Bellelin.API.ErrorCode;
using IVOD = Bellelin.TV.DomainModel.IVOD;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModelServices
{
    using ChannelStreamingSessionOutput = IDomainModelResult<IChannelStreamingSession>;

    using AiringStreamingSessionOutput = IDomainModelResult<IAiringStreamingSession>;

    using RecordingStreamingSessionOutput = IDomainModelResult<IRecordingStreamingSession>;

    using VODStreamingSessionOutput = IDomainModelResult<IVODStreamingSession>;

    using EmptyOutput = IDomainModelResult;

    using VODVariantStreamingSessionOutput = IDomainModelResult<IVODVariantStreamingSession>;

    /// <summary>
    /// An IStreamingSessionService that will insert task timeouts on each operation and log it's exception
    /// as well as return a domain model service result with the timeout error.
    /// </summary>
    public class TimeoutLoggingStreamingSessionService : IStreamingSessionService, IDecorator<IStreamingSessionService>
    {
        /// <summary>
        /// Within this class it receives only the TaskTimeoutException instances caught by the two
        /// HandleTimeoutExceptions overloads.
        /// </summary>
        protected virtual ILogService<TaskTimeoutException> TimeoutExceptionLogService { get; }

        /// <summary>
        /// Target of every forwarded call; the constructor rejects null, so the operations
        /// dereference it without a check. Being virtual, a subclass override replaces the target
        /// for all methods below.
        /// </summary>
        protected virtual IStreamingSessionService DecoratedObject { get; }

        /// <summary>
        /// The explicit implementation lets the decorator interface expose the wrapped service
        /// while the class's own property stays protected.
        /// </summary>
        IStreamingSessionService IDecorator<IStreamingSessionService>.DecoratedObject => DecoratedObject;

        /// <summary>
        /// There is one handler per operation and overload; its generic arguments match the inputs
        /// bundled as a tuple and the result type of the overload it is used with below.
        /// </summary>
        protected virtual IInterventionHandler<Tuple<IUser, IAccount, IChannel, IReadOnlyList<StreamingConfiguration>>, ChannelStreamingSessionOutput> OpenStreamingSessionChannelInterventionHandler { get; }

        protected virtual IInterventionHandler<Tuple<IUser, IAccount, IAiring, IReadOnlyList<StreamingConfiguration>>, AiringStreamingSessionOutput> OpenStreamingSessionAiringInterventionHandler { get; }

        /// <summary>
        /// Keyed on the plain airing id string rather than an IAiring, so it serves the string
        /// overload.
        /// </summary>
        protected virtual IInterventionHandler<Tuple<IUser, IAccount, string, IReadOnlyList<StreamingConfiguration>>, AiringStreamingSessionOutput> OpenStreamingSessionAiringIdInterventionHandler { get; }

        protected virtual IInterventionHandler<Tuple<IUser, IAccount, IRecording, IReadOnlyList<StreamingConfiguration>>, RecordingStreamingSessionOutput> OpenStreamingSessionRecordingInterventionHandler { get; }

        protected virtual IInterventionHandler<Tuple<IUser, IAccount, IVOD, IReadOnlyList<StreamingConfiguration>>, VODStreamingSessionOutput> OpenStreamingSessionVodInterventionHandler { get; }

        /// <summary>
        /// Has the same type as the VOD handler but is a separate instance, used only by
        /// OpenStreamingSessionForTrailer for IVOD.
        /// </summary>
        protected virtual IInterventionHandler<Tuple<IUser, IAccount, IVOD, IReadOnlyList<StreamingConfiguration>>, VODStreamingSessionOutput> OpenStreamingSessionTrailerInterventionHandler { get; }

        /// <summary>
        /// Takes the session alone rather than a tuple, because keep-alive and close go through
        /// Intervention with a single input.
        /// </summary>
        protected virtual IInterventionHandler<IStreamingSession, IDomainModelResult<IStreamingSession>> KeepStreamingSessionAliveInterventionHandler { get; }

        protected virtual IInterventionHandler<IStreamingSession, IDomainModelResult> CloseStreamingSessionInterventionHandler { get; }

        /// <summary>
        /// The plain variant handler guards OpenStreamingSession for IVODVariant, and the trailer
        /// one below guards OpenStreamingSessionForTrailer for IVODVariant.
        /// </summary>
        protected virtual IInterventionHandler<Tuple<IUser, IAccount, IVODVariant, IReadOnlyList<StreamingConfiguration>>, VODVariantStreamingSessionOutput> OpenStreamingSessionVODVariantInterventionHandler { get; }

        protected virtual IInterventionHandler<Tuple<IUser, IAccount, IVODVariant, IReadOnlyList<StreamingConfiguration>>, VODVariantStreamingSessionOutput> OpenStreamingSessionVODVariantTrailerInterventionHandler { get; }

        /// <summary>
        /// timeoutProvider is not stored; it is only handed to every handler, so all operations
        /// draw their timeout from the same provider.
        /// </summary>
        public TimeoutLoggingStreamingSessionService(
            IStreamingSessionService decoratedObject,
            IValueProvider<TimeSpan> timeoutProvider,
            ILogService<TaskTimeoutException> timeoutExceptionLogService
        )
        {
            // Checked first, since every operation forwards to it; a null here throws before any
            // handler is built.
            DecoratedObject = (decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject)));

            // Each handler gets the shared provider, the interface type and an operation name
            // string; here the name joins the method name and the content parameter's type, giving
            // "OpenStreamingSessionIChannel".
            OpenStreamingSessionChannelInterventionHandler = new TimeoutInterventionHandler<Tuple<IUser, IAccount, IChannel, IReadOnlyList<StreamingConfiguration>>, ChannelStreamingSessionOutput>(
                timeoutProvider,
                typeof(IStreamingSessionService),
                "OpenStreamingSessionIChannel"
            );

            OpenStreamingSessionAiringInterventionHandler = new TimeoutInterventionHandler<Tuple<IUser, IAccount, IAiring, IReadOnlyList<StreamingConfiguration>>, AiringStreamingSessionOutput>(
                timeoutProvider,
                typeof(IStreamingSessionService),
                "OpenStreamingSessionIAiring"
            );

            // The string overload is named after its parameter type, giving
            // "OpenStreamingSessionString".
            OpenStreamingSessionAiringIdInterventionHandler = new TimeoutInterventionHandler<Tuple<IUser, IAccount, string, IReadOnlyList<StreamingConfiguration>>, AiringStreamingSessionOutput>(
                timeoutProvider,
                typeof(IStreamingSessionService),
                "OpenStreamingSessionString"
            );

            OpenStreamingSessionRecordingInterventionHandler = new TimeoutInterventionHandler<Tuple<IUser, IAccount, IRecording, IReadOnlyList<StreamingConfiguration>>, RecordingStreamingSessionOutput>(
                timeoutProvider,
                typeof(IStreamingSessionService),
                "OpenStreamingSessionIRecording"
            );

            OpenStreamingSessionVodInterventionHandler = new TimeoutInterventionHandler<Tuple<IUser, IAccount, IVOD, IReadOnlyList<StreamingConfiguration>>, VODStreamingSessionOutput>(
                timeoutProvider,
                typeof(IStreamingSessionService),
                "OpenStreamingSessionIVOD"
            );

            // Trailer operations are named after the method, not the content type.
            OpenStreamingSessionTrailerInterventionHandler = new TimeoutInterventionHandler<Tuple<IUser, IAccount, IVOD, IReadOnlyList<StreamingConfiguration>>, VODStreamingSessionOutput>(
                timeoutProvider,
                typeof(IStreamingSessionService),
                "OpenStreamingSessionForTrailer"
            );

            // Keep-alive and close use the bare IStreamingSession as the handler input instead of
            // a tuple.
            KeepStreamingSessionAliveInterventionHandler = new TimeoutInterventionHandler<IStreamingSession, IDomainModelResult<IStreamingSession>>(
                timeoutProvider,
                typeof(IStreamingSessionService),
                "KeepStreamingSessionAlive"
            );

            CloseStreamingSessionInterventionHandler = new TimeoutInterventionHandler<IStreamingSession, IDomainModelResult>(
                timeoutProvider,
                typeof(IStreamingSessionService),
                "CloseStreamingSession"
            );

            // The logger is null-checked after most handlers are built; a null still throws from
            // the constructor, so no instance exists without a logger.
            TimeoutExceptionLogService = (timeoutExceptionLogService ?? throw new ArgumentNullException(nameof(timeoutExceptionLogService)));

            OpenStreamingSessionVODVariantInterventionHandler = new TimeoutInterventionHandler<Tuple<IUser, IAccount, IVODVariant, IReadOnlyList<StreamingConfiguration>>, VODVariantStreamingSessionOutput>(
                timeoutProvider,
                typeof(IStreamingSessionService),
                "OpenStreamingSessionIVODVariant"
            );

            OpenStreamingSessionVODVariantTrailerInterventionHandler = new TimeoutInterventionHandler<Tuple<IUser, IAccount, IVODVariant, IReadOnlyList<StreamingConfiguration>>, VODVariantStreamingSessionOutput>(
                timeoutProvider,
                typeof(IStreamingSessionService),
                "OpenStreamingSessionForTrailer"
            );
        }


        /// <summary>
        /// Used for every operation whose result carries a value; T is inferred from the task, for
        /// example IStreamingSession for keep-alive or IChannelStreamingSession for the channel
        /// overload. Awaiting rethrows whatever fault the task ends with, and only
        /// TaskTimeoutException is caught. The caller builds the task before this method runs, so
        /// an exception thrown while building it, rather than stored in it, never reaches this try
        /// block.
        /// </summary>
        protected virtual async Task<IDomainModelResult<T>> HandleTimeoutExceptions<T>(Task<IDomainModelResult<T>> task)
        {
            try
            {
                // ConfigureAwait(false) keeps the continuation off any captured synchronization
                // context; a completed result, error or not, is returned untouched.
                IDomainModelResult<T> value = await task.ConfigureAwait(continueOnCapturedContext: false);

                return value;
            }
            catch (TaskTimeoutException exception)
            {
                // The exception is logged before the error result is built, so a timeout is
                // recorded even though the caller sees no exception.
                TimeoutExceptionLogService.Log(exception);

                // Example: if keep-alive's task faults with TaskTimeoutException, the caller gets
                // a DomainModelResult<IStreamingSession> built from an error with code
                // Common_Timeout. If the task faults with any other exception, that exception
                // propagates out of the returned task.
                return new DomainModelResult<T>(new Error { Code = ErrorCode.Common_Timeout, Details = "Timeout on streaming session service hit." });
            }
        }


        /// <summary>
        /// Counterpart for results that carry no value; in this class only CloseStreamingSession
        /// uses it. Overload resolution picks it because the task's type is the non-generic result.
        /// </summary>
        protected virtual async Task<IDomainModelResult> HandleTimeoutExceptions(Task<IDomainModelResult> task)
        {
            try
            {
                IDomainModelResult value = await task.ConfigureAwait(continueOnCapturedContext: false);

                return value;
            }
            catch (TaskTimeoutException exception)
            {
                TimeoutExceptionLogService.Log(exception);

                // Uses the same error code and details as the generic overload, so callers see one
                // timeout shape for every operation.
                return new DomainModelResult(new Error { Code = ErrorCode.Common_Timeout, Details = "Timeout on streaming session service hit." });
            }
        }

        /// <summary>
        /// The compiler resolves the method group DecoratedObject.OpenStreamingSession to the
        /// overload taking an IChannel, matching the handler's tuple types. The other overloads
        /// below follow the same shape, each with its own handler.
        /// </summary>
        public Task<ChannelStreamingSessionOutput> OpenStreamingSession(IUser user, IAccount account, IChannel channel, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? token = null)
        {
            // The four inputs, the handler, the target method and the token are passed through
            // unchanged; the token stays nullable, so a call without one passes null along.
            return HandleTimeoutExceptions(
                TupleIntervention.PerformOperationWithIntervention(
                    user, account, channel, supportedStreamingConfigurations,
                    OpenStreamingSessionChannelInterventionHandler,
                    DecoratedObject.OpenStreamingSession,
                    token
                )
            );
        }

        public Task<AiringStreamingSessionOutput> OpenStreamingSession(IUser user, IAccount account, IAiring airing, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? token = null)
        {
            return HandleTimeoutExceptions(
                TupleIntervention.PerformOperationWithIntervention(
                    user, account, airing, supportedStreamingConfigurations,
                    OpenStreamingSessionAiringInterventionHandler,
                    DecoratedObject.OpenStreamingSession,
                    token
                )
            );
        }

        /// <summary>
        /// Uses its own handler for the airing id even though its result type matches the IAiring
        /// overload.
        /// </summary>
        public Task<AiringStreamingSessionOutput> OpenStreamingSession(IUser user, IAccount account, string airingId, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? token = null)
        {
            return HandleTimeoutExceptions(
                TupleIntervention.PerformOperationWithIntervention(
                    user, account, airingId, supportedStreamingConfigurations,
                    OpenStreamingSessionAiringIdInterventionHandler,
                    DecoratedObject.OpenStreamingSession,
                    token
                )
            );
        }

        public Task<RecordingStreamingSessionOutput> OpenStreamingSession(IUser user, IAccount account, IRecording recording, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? token = null)
        {
            return HandleTimeoutExceptions(
                TupleIntervention.PerformOperationWithIntervention(
                    user, account, recording, supportedStreamingConfigurations,
                    OpenStreamingSessionRecordingInterventionHandler,
                    DecoratedObject.OpenStreamingSession,
                    token
                )
            );
        }

        public Task<VODStreamingSessionOutput> OpenStreamingSession(IUser user, IAccount account, IVOD vod, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? token = null)
        {
            return HandleTimeoutExceptions(
                TupleIntervention.PerformOperationWithIntervention(
                    user, account, vod, supportedStreamingConfigurations,
                    OpenStreamingSessionVodInterventionHandler,
                    DecoratedObject.OpenStreamingSession,
                    token
                )
            );
        }

        /// <summary>
        /// Forwards to OpenStreamingSessionForTrailer rather than OpenStreamingSession, guarded by
        /// the trailer handler instead of the VOD one.
        /// </summary>
        public Task<VODStreamingSessionOutput> OpenStreamingSessionForTrailer(IUser user, IAccount account, IVOD vod, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? token = null)
        {
            return HandleTimeoutExceptions(
                TupleIntervention.PerformOperationWithIntervention(
                    user, account, vod, supportedStreamingConfigurations,
                    OpenStreamingSessionTrailerInterventionHandler,
                    DecoratedObject.OpenStreamingSessionForTrailer,
                    token
                )
            );
        }

        /// <summary>
        /// Takes the single-input path, Intervention rather than TupleIntervention, since only the
        /// session is passed; the generic HandleTimeoutExceptions applies with T as
        /// IStreamingSession.
        /// </summary>
        public Task<IDomainModelResult<IStreamingSession>> KeepStreamingSessionAlive(IStreamingSession streamingSession, CancellationToken? token = null)
        {
            return HandleTimeoutExceptions(
                Intervention.PerformOperationWithIntervention(
                    streamingSession,
                    KeepStreamingSessionAliveInterventionHandler,
                    DecoratedObject.KeepStreamingSessionAlive,
                    token
                )
            );
        }

        /// <summary>
        /// Returns the non-generic result, so a timeout here yields a DomainModelResult holding
        /// only the error.
        /// </summary>
        public Task<EmptyOutput> CloseStreamingSession(IStreamingSession streamingSession, CancellationToken? token = null)
        {
            return HandleTimeoutExceptions(
                Intervention.PerformOperationWithIntervention(
                    streamingSession,
                    CloseStreamingSessionInterventionHandler,
                    DecoratedObject.CloseStreamingSession,
                    token
                )
            );
        }

        /// <summary>
        /// Follows the same flow as the IVOD overload, but with the VOD variant handler and the
        /// IVODVariant overload of the wrapped service.
        /// </summary>
        public Task<VODVariantStreamingSessionOutput> OpenStreamingSession(IUser user, IAccount account, IVODVariant vodVariant, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? token = null)
        {
            return HandleTimeoutExceptions(
                TupleIntervention.PerformOperationWithIntervention(
                    user, account, vodVariant, supportedStreamingConfigurations,
                    OpenStreamingSessionVODVariantInterventionHandler,
                    DecoratedObject.OpenStreamingSession,
                    token
                )
            );
        }

        /// <summary>
        /// Trailer counterpart for a VOD variant; it forwards to the wrapped service's trailer
        /// method through the variant trailer handler.
        /// </summary>
        public Task<VODVariantStreamingSessionOutput> OpenStreamingSessionForTrailer(IUser user, IAccount account, IVODVariant vodVariant, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? token = null)
        {
            return HandleTimeoutExceptions(
                TupleIntervention.PerformOperationWithIntervention(
                    user, account, vodVariant, supportedStreamingConfigurations,
                    OpenStreamingSessionVODVariantTrailerInterventionHandler,
                    DecoratedObject.OpenStreamingSessionForTrailer,
                    token
                )
            );
        }
    }
}
