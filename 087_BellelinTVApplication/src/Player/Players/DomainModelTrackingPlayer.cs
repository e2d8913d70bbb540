namespace Bellelin.TV.Application.Player.Players
{
    using Bellelin.Core.Conversion;
    using Bellelin.Core.Diagnostics;
    using Bellelin.Core.Observer;
    using Bellelin.Core.Time;
    using Bellelin.Player.API;
    using Bellelin.TV.Core;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.DomainModelServices;
    using System;

    /// <summary>
    /// Type corresponding to a domain model player that keeps track of the last selected channel and last viewed position.
    /// </summary>
    public class DomainModelTrackingPlayer : DomainModelPlayer
    {
        /// <summary>
        /// Holds the latest value from the media state stream; stays at the default value until the
        /// first state arrives or when media state cannot be retrieved.
        /// </summary>
        private MediaState _CurrentMediaState;

        /// <summary>
        /// Gets the channel service that can be used to get and set the last viewed channel.
        /// </summary>
        protected virtual IChannelService ChannelService { get; }

        /// <summary>
        /// Initializes a new instance of type <see cref="DomainModelTrackingPlayer" />.
        /// </summary>
        /// <param name="player">The decorated player.</param>
        /// <param name="playableItemToDomainModelConverter">The domain model converter.</param>
        /// <param name="timeService">The current time service.</param>
        /// <param name="channelService">The channel service to use.</param>
        /// <param name="exceptionLogService">The service to log exceptions with.</param>
        public DomainModelTrackingPlayer(IPlayer player, IConverter<IPlayableItem, IBaseDomainModel> playableItemToDomainModelConverter, ITimeService timeService, IChannelService channelService, ILogService<Exception> exceptionLogService)
                : base(player, playableItemToDomainModelConverter, timeService, exceptionLogService)
        {
            ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));

            // The position handler reads the state captured by the state observer, so both
            // subscriptions are made together here in the constructor.
            AddMediaStateRetrievableObserver();
            AddMediaPositionRetrievableObserver();
            AddLoadedItemRetrievableObserver();
        }

        #region Loaded Item

        private void AddLoadedItemRetrievableObserver()
        {
            LoadedItem.Subscribe(new Observer<IPlayableItem>(HandleNewLoadedItem, () => { }, ex => { ExceptionLogService.Log(ex); }));
        }

        private void HandleNewLoadedItem(IPlayableItem loadedItem)
        {
            // Only items that convert to a channel update the last viewed channel; programmes and
            // videos leave it unchanged.
            var channel = loadedItem.ConvertDecorating<IPlayableItem, IChannel>();

            if(channel != null)
            {
                ChannelService.SetLastViewedChannel(channel);
            }
        }
        #endregion Loaded Item

        #region Media State
        private void AddMediaStateRetrievableObserver()
        {
            if(!IsMediaStateRetrievable)
            {
                return;
            }

            MediaState.Subscribe(new Observer<MediaState>(mediaState => _CurrentMediaState = mediaState, () => { }, ex => { ExceptionLogService.Log(ex); }));
        }
        #endregion Media State

        #region Media Position
        private void AddMediaPositionRetrievableObserver()
        {
            if(!IsMediaPositionRetrievable)
            {
                return;
            }

            MediaPosition.Subscribe(new Observer<TimeSpan>(HandleNewMediaPosition, () => { }, ex => { ExceptionLogService.Log(ex); }));
        }

        private void HandleNewMediaPosition(TimeSpan mediaPosition)
        {
            // While stopped, position updates are ignored so a reset or final position from
            // stopping does not overwrite the saved last viewed position.
            if(_CurrentMediaState == Bellelin.Player.API.MediaState.Stopped)
            {
                return;
            }

            // A downloaded video's consumption session is not itself a position model, so the
            // position is stored on the variant of the downloaded video instead.
            if(DomainModel is IDownloadedVodMediaConsumptionSession downloadedVodAsset)
            {
                (downloadedVodAsset.DownloadedVod.VodVariant as ILastViewedPositionModel)?.SetLastViewedPosition(mediaPosition);

                // Returning here keeps the position from also being written to the session model
                // below.
                return;
            }

            (DomainModel as ILastViewedPositionModel)?.SetLastViewedPosition(mediaPosition);
        }
        #endregion Media Position
    }
}
