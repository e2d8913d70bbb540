using System;
using Bellelin.API.VODCatalog;
using Bellelin.Core.Conversion;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time;
using Bellelin.Core.TimeServices;
using Bellelin.Player.API;
using Bellelin.TV.Application.Player.Models;
using Bellelin.TV.Application.Services.StreamingSession;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.TaskBased;

namespace Bellelin.TV.Player.Players
{
    /// <summary>
    /// Represent the converter that convert a <see cref="IPlayer"/> into another <see cref="IPlayer"/> instance that is based on sessions.
    /// </summary>
    public class SessionBasedPlayerConverter : BaseConverter<IPlayer, IPlayer>
    {
        /// <summary>
        /// Instantiates a new instance of the <see cref="SessionBasedPlayerConverter"/> class.
        /// </summary>
        public SessionBasedPlayerConverter(
            IValueProvider<IUser> userProvider,
            IReadOnlyAccountProvider accountProvider,
            ISubscriptionService subscriptionService,
            IChannelService channelService,
            IAiringService airingService,
            IRecordingService recordingService,
            IVODCatalogBrowseService browseService,
            IParentalControlService parentalControlService,
            IPlayerStreamingSessionService streamingSessionService,
            IReadOnlyTimeService<System.Threading.Tasks.Task<DateTime>> readOnlyTimeService,
            ITimeService timeService,
            ILogService<Exception> exceptionLogService,
            IConverter<IPlayableItem, IBaseDomainModel> playableItemToDomainModelConverter,
            IConverter<IBaseDomainModel, IPlayableItem> domainModelToPlayableConverter,
            IConverter<IAiring, IPlayableItem> airingToPlayableItemConverter,
            IConverter<IPlayableItem, IAiring> playableItemToAiringConverter,
            IConverter<IChannel, IPlayableItem> channelToPlayableItemConverter,
            IConverter<IPlayableItem, IChannel> playableItemToChannelConverter)
        {
            UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            AccountProvider = accountProvider ?? throw new ArgumentNullException(nameof(accountProvider));
            SubscriptionService = subscriptionService ?? throw new ArgumentNullException(nameof(subscriptionService));
            ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));
            AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
            RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            BrowseService = browseService ?? throw new ArgumentNullException(nameof(browseService));
            ParentalControlService = parentalControlService ?? throw new ArgumentNullException(nameof(parentalControlService));
            StreamingSessionService = streamingSessionService ?? throw new ArgumentNullException(nameof(streamingSessionService));
            ReadonlyTimeService = readOnlyTimeService ?? throw new ArgumentNullException(nameof(readOnlyTimeService));
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            ExceptionLogService = exceptionLogService ?? throw new ArgumentNullException(nameof(exceptionLogService));
            PlayableItemToDomainModelConverter = playableItemToDomainModelConverter ?? throw new ArgumentNullException(nameof(playableItemToDomainModelConverter));
            DomainModelToPlayableConverter = domainModelToPlayableConverter ?? throw new ArgumentNullException(nameof(domainModelToPlayableConverter));
            AiringToPlayableItemConverter = airingToPlayableItemConverter ?? throw new ArgumentNullException(nameof(airingToPlayableItemConverter));
            PlayableItemToAiringConverter = playableItemToAiringConverter ?? throw new ArgumentNullException(nameof(playableItemToAiringConverter));
            ChannelToPlayableItemConverter = channelToPlayableItemConverter ?? throw new ArgumentNullException(nameof(channelToPlayableItemConverter));
            PlayableItemToChannelConverter = playableItemToChannelConverter ?? throw new ArgumentNullException(nameof(playableItemToChannelConverter));
        }

        /// <summary>
        /// Gets the user provider.
        /// </summary>
        protected virtual IValueProvider<IUser> UserProvider { get; }

        /// <summary>
        /// Gets the account provider.
        /// </summary>
        protected virtual IReadOnlyAccountProvider AccountProvider { get; }

        /// <summary>
        /// Gets the subscription service.
        /// </summary>
        protected virtual ISubscriptionService SubscriptionService { get; }

        /// <summary>
        /// Gets the channel service.
        /// </summary>
        protected virtual IChannelService ChannelService { get; }

        /// <summary>
        /// Gets the airing service.
        /// </summary>
        protected virtual IAiringService AiringService { get; }

        /// <summary>
        /// Gets the recording service.
        /// </summary>
        protected virtual IRecordingService RecordingService { get; }

        /// <summary>
        /// Gets the vod catalog browse service.
        /// </summary>
        protected virtual IVODCatalogBrowseService BrowseService { get; }

        /// <summary>
        /// Gets the parental control service.
        /// </summary>
        protected virtual IParentalControlService ParentalControlService { get; }

        /// <summary>
        /// Gets the streaming session service for the player.
        /// </summary>
        protected virtual IPlayerStreamingSessionService StreamingSessionService { get; }

        /// <summary>
        /// Gets the read-only time service.
        /// </summary>
        protected virtual IReadOnlyTimeService<System.Threading.Tasks.Task<DateTime>> ReadonlyTimeService { get; }

        /// <summary>
        /// Gets the time service.
        /// </summary>
        protected virtual ITimeService TimeService { get; }

        /// <summary>
        /// Gets the exception log service.
        /// </summary>
        protected virtual ILogService<Exception> ExceptionLogService { get; }

        /// <summary>
        /// Gets the converter that we use to convert <see cref="IPlayableItem"/> instances to a <see cref="IBaseDomainModel"/> instances.
        /// </summary>
        protected virtual IConverter<IPlayableItem, IBaseDomainModel> PlayableItemToDomainModelConverter { get; }

        /// <summary>
        /// Gets the converter that we use to convert <see cref="IBaseDomainModel"/> instances to a <see cref="IPlayableItem"/> instances.
        /// </summary>
        protected virtual IConverter<IBaseDomainModel, IPlayableItem> DomainModelToPlayableConverter { get; }

        /// <summary>
        /// Gets the converter that we use to convert <see cref="IAiring"/> instances to <see cref="IPlayableItem"/> instances.
        /// </summary>
        protected virtual IConverter<IAiring, IPlayableItem> AiringToPlayableItemConverter { get; }

        /// <summary>
        /// Gets the converter that we use to convert <see cref="IPlayableItem"/> instances to <see cref="IAiring"/> instances.
        /// </summary>
        protected virtual IConverter<IPlayableItem, IAiring> PlayableItemToAiringConverter { get; }

        /// <summary>
        /// Gets the converter that we use to convert <see cref="IChannel"/> instances to <see cref="IPlayableItem"/> instances.
        /// </summary>
        protected virtual IConverter<IChannel, IPlayableItem> ChannelToPlayableItemConverter { get; }

        /// <summary>
        /// Gets the converter that we use to convert <see cref="IPlayableItem"/> instances to <see cref="IChannel"/> instances.
        /// </summary>
        protected virtual IConverter<IPlayableItem, IChannel> PlayableItemToChannelConverter { get; }

        /// <inheritdoc/>
        protected override IPlayer Convert(IPlayer source)
        {
            // The wrappers are applied from the inside out, so the last one added receives calls
            // first; changing the order changes which layer sees a call before another.
            if (source is null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            IPlayer player = new Bellelin.TV.Application.Player.Players.GoogleCastModelPlayer(
                source,
                ChannelService,
                AiringService,
                RecordingService,
                BrowseService,
                PlayableItemToDomainModelConverter,
                DomainModelToPlayableConverter);

            player = new Bellelin.TV.Application.Player.Players.StreamingSessionPlayer(
                player,
                StreamingSessionService,
                UserProvider,
                AccountProvider);

            // This cast throws an InvalidCastException unless the composed player derives from
            // Bellelin.Player.Player.
            var playerMediaControl = (Bellelin.Player.Player)player;

            // Seek support is added only when the position can be both set and read but no native
            // seek exists, so the layers above can rely on seeking.
            if (playerMediaControl.IsMediaPositionControllable && playerMediaControl.IsMediaPositionRetrievable && !playerMediaControl.IsMediaSeekControllable)
            {
                player = new Bellelin.Player.SeekablePlayer(player);
            }

            // Parental control wraps the seek layer, so seeks made through the layers added later
            // pass through it.
            player = new Bellelin.TV.Application.Player.Players.ParentalControlPlayer(
                player,
                ParentalControlService,
                PlayableItemToDomainModelConverter);

            // The capabilities are read again from the parental control layer, because the replay
            // and queue checks below must see what the wrapped chain now offers, seek support
            // included.
            playerMediaControl = (Bellelin.Player.Player)player;

            // Replay of channel airings needs both seeking and a readable position; without them
            // channels are played live only.
            if (playerMediaControl.IsMediaSeekControllable && playerMediaControl.IsMediaPositionRetrievable)
            {
                player = new Bellelin.TV.Application.Player.ChannelToReplayAiringPlayer(
                    player,
                    ReadonlyTimeService,
                    SubscriptionService,
                    AccountProvider,
                    AiringService,
                    AiringToPlayableItemConverter,
                    PlayableItemToAiringConverter,
                    ChannelToPlayableItemConverter,
                    PlayableItemToChannelConverter);
            }

            // This check uses the flags read before the replay layer was added, not those of the
            // replay layer itself.
            if (playerMediaControl.IsMediaStateRetrievable)
            {
                player = new Bellelin.TV.Application.Player.QueuePlayer(player);
            }

            // Tracking and pause or play delegation are always applied as the outermost layers,
            // whatever the capabilities are.
            player = new Bellelin.TV.Application.Player.Players.DomainModelTrackingPlayer(
                player,
                PlayableItemToDomainModelConverter,
                TimeService,
                ChannelService,
                ExceptionLogService);

            player = new Bellelin.TV.Application.Player.PausePlayDelegatingPlayer(
                player);

            return player;
        }
    }
}
