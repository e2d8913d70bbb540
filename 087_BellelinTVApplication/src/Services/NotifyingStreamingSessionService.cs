/*
 * Wraps another streaming session service and forwards every call to it unchanged, except for
 * closing a session. A close is delegated first, and only when the wrapped service reports success
 * is the domain session converted into its message model and published on the event bus as a
 * StreamingSessionClosedContext. Opening, trailer opening and keep-alive calls go straight through
 * explicit interface implementations, so subscribers hear about closes only. The wrapped service,
 * the bus and the converter are set once in the constructor and read through protected virtual
 * properties, so a subclass can substitute any of them.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;
using Bellelin.TV.VODCatalog.API;
using StreamingSession = Bellelin.TV.DomainModel.StreamingSession;
using IUser = Bellelin.TV.DomainModel.IUser;
using IVOD = Bellelin.TV.DomainModel.IVOD;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;

namespace Bellelin.TV.Application.Services
{
    /// <summary>Decorates a streaming session service and publishes an event whenever a streaming session is closed.</summary>
    /// <seealso cref="IStreamingSessionService"/>
    /// <seealso cref="IDecorator{T}"/>
    public class NotifyingStreamingSessionService : IStreamingSessionService, IDecorator<IStreamingSessionService>
    {
        /// <summary>Initializes a new instance of the <see cref="NotifyingStreamingSessionService"/> class.</summary>
        /// <param name="decoratingService">The decorating service.</param>
        /// <exception cref="ArgumentNullException">decoratingService</exception>
        public NotifyingStreamingSessionService(IStreamingSessionService decoratingService, IPublisher eventBus, IConverter<IStreamingSession, Bellelin.TV.Messages.Model.StreamingSession> streamingSessionDomainToMessageConverter)
        {
            // Each dependency is checked at construction, so a missing one fails here with
            // ArgumentNullException instead of on the first forwarded call or the first successful
            // close.
            DecoratedObject = decoratingService ?? throw new ArgumentNullException(nameof(decoratingService));
            // The bus is only used after a successful close; no other member publishes anything.
            EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
            // The converter maps the domain session to the message model carried by the closed
            // event, and is called once per successful close.
            StreamingSessionDomainToMessageConverter = streamingSessionDomainToMessageConverter ?? throw new ArgumentNullException(nameof(streamingSessionDomainToMessageConverter));
        }

        /// <summary>Gets the decorating streaming session service.</summary>
        protected virtual IStreamingSessionService DecoratedObject { get; }

        /// <summary>Gets the event bus.</summary>
        /// <value>The event bus.</value>
        protected virtual IPublisher EventBus { get; }

        /// <summary>Gets the streaming session domain to message converter.</summary>
        /// <value>The streaming session domain to message converter.</value>
        protected virtual IConverter<IStreamingSession, Bellelin.TV.Messages.Model.StreamingSession> StreamingSessionDomainToMessageConverter { get; }

        #region IStreamingSessionService

        /// <summary>This method will attempt to close the specified _StreamingSession.</summary>
        /// <param name="streamingSession">The _StreamingSession that needs to be closed.</param>
        /// <param name="cancellationToken">The optional <see cref="CancellationToken">CancellationToken</see> that can be used to cancel the underlying request. If <c>null</c>, there is no corresponding timeout.</param>
        /// <returns>Whether or not the streaming session was closed on the server.</returns>
        protected virtual async Task<IDomainModelResult> CloseStreamingSession(IStreamingSession streamingSession, CancellationToken? cancellationToken)
        {
            // The wrapped service performs the actual close; the cancellation token, including
            // null, is passed through untouched, and the event below depends on this outcome.
            var result = await DecoratedObject.CloseStreamingSession(streamingSession, cancellationToken).ConfigureAwait(false);
            // A failed close publishes nothing, so subscribers only ever see sessions the wrapped
            // service reports as closed.
            if (result.IsSuccessful)
            {
                // Publishing is awaited, so the caller's task completes only after the bus's
                // Publish task does; if conversion or publishing throws, that exception reaches
                // the caller even though the wrapped service already closed the session.
                await EventBus.Publish(new StreamingSessionClosedContext()
                {
                    StreamingSession = StreamingSessionDomainToMessageConverter.Convert(streamingSession),
                }).ConfigureAwait(false);
            }
            // The wrapped result is returned as is, whether or not an event was published.
            return result;
        }

        #region implementing IDecorator<IStreamingSessionService>
        /// <summary>
        /// Returns the same object as the protected property, so a subclass that overrides
        /// DecoratedObject changes both where calls are forwarded and what the IDecorator view
        /// reports.
        /// </summary>
        IStreamingSessionService IDecorator<IStreamingSessionService>.DecoratedObject => DecoratedObject;
        #endregion

        // required decorator pattern methods

        Task<IDomainModelResult> IStreamingSessionService.CloseStreamingSession(IStreamingSession streamingSession, CancellationToken? cancellationToken) => CloseStreamingSession(streamingSession, cancellationToken);
        /// <summary>
        /// Keep-alive is forwarded without any event; the caller receives the wrapped service's own
        /// task.
        /// </summary>
        Task<IDomainModelResult<IStreamingSession>> IStreamingSessionService.KeepStreamingSessionAlive(IStreamingSession streamingSession, CancellationToken? cancellationToken) => DecoratedObject.KeepStreamingSessionAlive(streamingSession, cancellationToken);
        /// <summary>
        /// All OpenStreamingSession overloads, for a channel, an airing, an airing id, a recording,
        /// a VOD variant or a VOD, forward their arguments unchanged and publish nothing on open.
        /// </summary>
        Task<IDomainModelResult<IChannelStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, IChannel channel, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken) => DecoratedObject.OpenStreamingSession(user, account, channel, supportedStreamingConfigurations, cancellationToken);
        Task<IDomainModelResult<IAiringStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, IAiring airing, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken) => DecoratedObject.OpenStreamingSession(user, account, airing, supportedStreamingConfigurations, cancellationToken);
        Task<IDomainModelResult<IAiringStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, string airingId, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken) => DecoratedObject.OpenStreamingSession(user, account, airingId, supportedStreamingConfigurations, cancellationToken);
        Task<IDomainModelResult<IRecordingStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, IRecording recording, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken) => DecoratedObject.OpenStreamingSession(user, account, recording, supportedStreamingConfigurations, cancellationToken);
        Task<IDomainModelResult<IVODVariantStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, IVODVariant vodVariant, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken) => DecoratedObject.OpenStreamingSession(user, account, vodVariant, supportedStreamingConfigurations, cancellationToken);
        /// <summary>
        /// Trailer sessions are forwarded in the same way, with no event on open; only their later
        /// close through CloseStreamingSession is announced.
        /// </summary>
        Task<IDomainModelResult<IVODVariantStreamingSession>> IStreamingSessionService.OpenStreamingSessionForTrailer(IUser user, IAccount account, IVODVariant vodVariant, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken) => DecoratedObject.OpenStreamingSessionForTrailer(user, account, vodVariant, supportedStreamingConfigurations, cancellationToken);
        Task<IDomainModelResult<IVODStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, IVOD vod, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken) => DecoratedObject.OpenStreamingSession(user, account, vod, supportedStreamingConfigurations, cancellationToken);
        Task<IDomainModelResult<IVODStreamingSession>> IStreamingSessionService.OpenStreamingSessionForTrailer(IUser user, IAccount account, IVOD vod, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken) => DecoratedObject.OpenStreamingSessionForTrailer(user, account, vod, supportedStreamingConfigurations, cancellationToken);

        #endregion
    }
}
