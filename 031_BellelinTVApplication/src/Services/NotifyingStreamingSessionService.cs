/*
 * Decorator for a streaming session service that forwards every call to the wrapped service. For
 * closing only, it publishes a session-closed event after the wrapped close reports success. The
 * injected converter turns the domain session into the message model before publishing. All open
 * and keep-alive calls return the wrapped service's tasks directly, so they publish nothing.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.PublishSubscribePattern;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Application.Services
{
    /// <summary>
    /// <see cref="NotifyingStreamingSessionService"/> publishes events when
    /// its decorated service has performed an intended action.
    /// </summary>
    public class NotifyingStreamingSessionService : IStreamingSessionService, IDecoratorPattern<IStreamingSessionService>
    {
        #region .ctor

        /// <summary>
        /// Instantiates a new <see cref="NotifyingStreamingSessionService"/>
        /// </summary>
        /// <param name="decoratingService">The <see cref="IStreamingSessionService"/> to decorate.</param>
        /// <param name="eventBus">The <see cref="IPublisher"/> to publish events to.</param>
        /// <param name="streamingSessionDomainToMessageConverter">The <see cref="IConverter{TSource,TDestination}"/> to convert domain streaming sessions to messages.</param>
        public NotifyingStreamingSessionService(IStreamingSessionService decoratingService, IPublisher eventBus, IConverter<IStreamingSession, global::Bellelin.TV.Messages.Model.StreamingSession> streamingSessionDomainToMessageConverter)
        {
            // Each dependency is checked here, so later members use them without null checks.
            DecoratedObject = decoratingService ?? throw new ArgumentNullException(nameof(decoratingService));
            EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
            StreamingSessionDomainToMessageConverter = streamingSessionDomainToMessageConverter ?? throw new ArgumentNullException(nameof(streamingSessionDomainToMessageConverter));
        }

        #endregion

        #region IDecoratorPattern

        /// <summary>
        /// Virtual so a subclass can substitute the wrapped service; every forwarding member reads
        /// it through this property.
        /// </summary>
        public virtual IStreamingSessionService DecoratedObject { get; }

        #endregion

        #region Protected interface

        protected virtual IPublisher EventBus { get; }

        protected virtual IConverter<IStreamingSession, global::Bellelin.TV.Messages.Model.StreamingSession> StreamingSessionDomainToMessageConverter { get; }

        /// <summary>
        /// Protected and virtual so subclasses can change what happens around a close; the explicit
        /// interface member routes here.
        /// </summary>
        protected virtual async Task<IDomainModelResult> CloseStreamingSession(IStreamingSession streamingSession, CancellationToken? cancellationToken)
        {
            // The wrapped close completes before anything is published, so no event announces a
            // close that has not finished.
            var returningResult = await DecoratedObject.CloseStreamingSession(streamingSession, cancellationToken).ConfigureAwait(false);
            // Only a successful close leads to an event; a failed result is returned unchanged
            // with nothing published.
            if (returningResult.IsSuccessful)
            {
                // The publish is awaited, so the caller's task completes only after it does. An
                // exception from the converter or the publish reaches the caller even though the
                // close itself succeeded.
                await EventBus.Publish(new StreamingSessionClosedContext
                {
                    StreamingSession = StreamingSessionDomainToMessageConverter.Convert(streamingSession)
                }).ConfigureAwait(false);
            }

            // The wrapped service's result object is returned as is, not wrapped in a new result.
            return returningResult;
        }

        #endregion

        #region IStreamingSessionService

        Task<IDomainModelResult> IStreamingSessionService.CloseStreamingSession(IStreamingSession streamingSession, CancellationToken? cancellationToken)
        {
            return CloseStreamingSession(streamingSession, cancellationToken);
        }

        /// <summary>
        /// Keep-alive and every open overload below pass through untouched, including the
        /// cancellation token, and raise no events.
        /// </summary>
        Task<IDomainModelResult<IStreamingSession>> IStreamingSessionService.KeepStreamingSessionAlive(IStreamingSession streamingSession, CancellationToken? cancellationToken)
        {
            return DecoratedObject.KeepStreamingSessionAlive(streamingSession, cancellationToken);
        }

        Task<IDomainModelResult<IChannelStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, IChannel channel, CancellationToken? cancellationToken)
        {
            return DecoratedObject.OpenStreamingSession(user, account, channel, cancellationToken);
        }

        Task<IDomainModelResult<IAiringStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, IAiring airing, CancellationToken? cancellationToken)
        {
            return DecoratedObject.OpenStreamingSession(user, account, airing, cancellationToken);
        }

        Task<IDomainModelResult<IAiringStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, string airingId, CancellationToken? cancellationToken)
        {
            return DecoratedObject.OpenStreamingSession(user, account, airingId, cancellationToken);
        }

        Task<IDomainModelResult<IRecordingStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, IRecording recording, CancellationToken? cancellationToken)
        {
            return DecoratedObject.OpenStreamingSession(user, account, recording, cancellationToken);
        }

        Task<IDomainModelResult<IVODStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, IVOD vod, CancellationToken? cancellationToken)
        {
            return DecoratedObject.OpenStreamingSession(user, account, vod, cancellationToken);
        }

        Task<IDomainModelResult<IVODStreamingSession>> IStreamingSessionService.OpenStreamingSessionForTrailer(IUser user, IAccount account, IVOD vod, CancellationToken? cancellationToken)
        {
            return DecoratedObject.OpenStreamingSessionForTrailer(user, account, vod, cancellationToken);
        }

        #endregion
    }
}
