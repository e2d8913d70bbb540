/*
 * Wraps a player in a fixed sequence of decorating players, each new layer taking the previous
 * result as its inner player, so the last one created is outermost. The layers are Google Cast
 * model, streaming session, optional seek, parental control, optional replay and queue, then
 * tracking and pause/play delegating. Every dependency is resolved from the IoC service on each
 * Convert call instead of at construction. The optional layers depend on capabilities reported by
 * the current outer layer when cast to Bellelin.Player.Player, so the final stack depends on what
 * the intermediate wrappers expose.
 */
namespace Bellelin.TV.Player.Players
{
    using System;
    using System.Threading.Tasks;

    using Microsoft.Practices.Prism.PubSubEvents;

    using Bellelin.Core.Conversion;
    using Bellelin.Core.TimeServices;
    using Bellelin.Player.API;
    using Bellelin.TV.Application.Player;
    using Bellelin.TV.Application.Player.Players;
    using Bellelin.TV.Application.Services;
    using Bellelin.TV.Application.Services.StreamingSession;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.DomainModelServices;
    using Bellelin.TV.DomainModelServices.TaskBased;
    using Bellelin.TV.VODCatalog.API.TaskBased;

    /// <summary>
    /// Defines the converter from <see cref="IPlayer"/> instance
    /// to a session based <see cref="IPlayer"/> instance.
    /// </summary>
    public class SessionBasedPlayerConverter : IConverter<IPlayer, IPlayer>
    {
        /// <summary>
        /// Gets the ioc service.
        /// </summary>
        /// <value>
        /// The ioc service.
        /// </value>
        protected readonly IIocService IocService;

        /// <summary>
        /// Initializes a new instance of the <see cref="SessionBasedPlayerConverter"/> class.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <exception cref="ArgumentNullException"><paramref name="iocService"></paramref> is <c>null</c></exception>
        public SessionBasedPlayerConverter(IIocService iocService)
        {
            // Only the container is kept here; all resolution happens in Convert, so the
            // registrations it needs must exist by the first call.
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        #region IConverter<IPlayer,IPlayer> Members

        /// <summary>
        /// Converts the specified player to its session based equivalent.
        /// </summary>
        /// <param name="source">The player instance.</param>
        /// <returns>Session based representation of the player.</returns>
        public IPlayer Convert(IPlayer source)
        {
            // From here on, result always holds the current outermost layer, and each assignment
            // below wraps it once more.
            IPlayer result = source;

            var channelService = IocService.Resolve<IChannelService>();
            var airingService = IocService.Resolve<IAiringService>();
            var recordingService = IocService.Resolve<IRecordingService>();
            var browseService = IocService.Resolve<IBrowseService>();
            var playableItemToDomainModelConverter = IocService.Resolve<IConverter<IPlayableItem, IBaseDomainModel>>();
            var domainModelToPlayableItemConverter = IocService.Resolve<IConverter<IBaseDomainModel, IPlayableItem>>();

            // First wrapper around the source; it receives the converters for both directions
            // between playable items and domain models.
            result = new GoogleCastModelPlayer(
                result,
                channelService,
                airingService,
                recordingService,
                browseService,
                playableItemToDomainModelConverter,
                domainModelToPlayableItemConverter);

            var playerStreamingSessionService = IocService.Resolve<IPlayerStreamingSessionService>();
            var userService = IocService.Resolve<IReadOnlyUserProvider>();
            var accountService = IocService.Resolve<IReadOnlyAccountProvider>();

            // The account provider resolved just above is reused later by the replay layer.
            result = new StreamingSessionPlayer(result, playerStreamingSessionService, userService, accountService);

            // This cast succeeds only while the current outer layer derives from
            // Bellelin.Player.Player; if it does not, the seek wrapper is skipped.
            var playerSeekable = result as Bellelin.Player.Player;
            // The seek wrapper is added only when position is both controllable and retrievable
            // but seeking is not; true, true, false adds it, while a player that already controls
            // seeking is left as is.
            if (playerSeekable != null && playerSeekable.IsMediaPositionControllable && playerSeekable.IsMediaPositionRetrievable && !playerSeekable.IsMediaSeekControllable)
            {
                result = new Bellelin.Player.SeekablePlayer(result);
            }

            // Resolves the same converter interface as the Google Cast layer did; whether it is
            // the same instance depends on the registration. It is shared by the parental control
            // and tracking layers.
            var domainModelPlayableItemConverter = IocService.Resolve<IConverter<IPlayableItem, IBaseDomainModel>>();
            var parentalControlService = IocService.Resolve<IParentalControlService>();
            result = new ParentalControlPlayer(result, parentalControlService, domainModelPlayableItemConverter);

            // Capabilities are read from the parental control layer, since that is the current
            // result. Both checks below use this same reference, so adding the replay layer does
            // not change which object answers IsMediaStateRetrievable.
            var playerQueueable = result as Bellelin.Player.Player;
            if (playerQueueable != null)
            {
                // The replay layer needs both seek control and position retrieval.
                if (playerQueueable.IsMediaSeekControllable && playerQueueable.IsMediaPositionRetrievable)
                {
                    var converterService = IocService.Resolve<IReadOnlyTimeService<Task<DateTime>>>();
                    var subscriptionService = IocService.Resolve<ISubscriptionService>();
                    var airingToPlayableItemConverter = IocService.Resolve<IConverter<IAiring, IPlayableItem>>();
                    var playableItemToAiringConverter = IocService.Resolve<IConverter<IPlayableItem, IAiring>>();
                    var channelToPlayableItemConverter = IocService.Resolve<IConverter<IChannel, IPlayableItem>>();
                    var playableItemToChannelConverter = IocService.Resolve<IConverter<IPlayableItem, IChannel>>();

                    result = new ChannelToReplayAiringPlayer(
                        result,
                        converterService,
                        subscriptionService,
                        accountService,
                        airingService,
                        airingToPlayableItemConverter,
                        playableItemToAiringConverter,
                        channelToPlayableItemConverter,
                        playableItemToChannelConverter);
                }

                // When the replay layer was added, the queue layer wraps it instead of the
                // parental control layer.
                if (playerQueueable.IsMediaStateRetrievable)
                {
                    result = new QueuePlayer(result);
                }
            }

            var timeService = IocService.Resolve<IReadOnlyTimeService<DateTime>>();
            // Tracking and pause/play delegation are always added, with pause/play outermost, so
            // the returned player is never the source object itself.
            result = new DomainModelTrackingPlayer(result, domainModelPlayableItemConverter, timeService);
            result = new PausePlayDelegatingPlayer(result);
            return result;
        }

        #endregion
    }
}
