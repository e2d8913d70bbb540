/*
 * Republishes the wrapped player's loaded items, replacing cast items that the playable-to-domain
 * converter cannot map with items resolved through the channel, airing and recording services.
 * OnNext receives each item from base.LoadedItem. Mappable items, and unmappable items that are
 * not cast items, are pushed straight to LoadedItem. A cast item starts an asynchronous lookup,
 * whose result is wrapped in DecoratingGoogleCastPlayableItem or falls back to the original item.
 * A shared CancellationTokenSource is cancelled for each new item, so a superseded lookup throws
 * instead of publishing.
 */
namespace Bellelin.TV.Application.Player.Players
{
    using Bellelin.Core.Conversion;
    using Bellelin.Core.Observer;
    using Bellelin.GoogleCast.Discovery;
    using Bellelin.Player.API;
    using Bellelin.Player.Players;
    using Bellelin.TV.Application.Player.Models;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.DomainModelServices;
    using Bellelin.TV.DomainModelServices.TaskBased;
    using Bellelin.TV.VODCatalog.API.TaskBased;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    public class GoogleCastModelPlayer : Bellelin.Player.Player, IObserver<IPlayableItem>
    {
        #region IObserver<IPlayableItem>

        /// <summary>
        /// Clearing the token lets StartSubscription subscribe to base.LoadedItem again the next
        /// time the subject invokes it.
        /// </summary>
        void IObserver<IPlayableItem>.OnCompleted()
        {
            _LoadedItemSubscriptionToken = null;
        }

        void IObserver<IPlayableItem>.OnError(Exception error)
        {
            _LoadedItem.PushError(error);
        }

        void IObserver<IPlayableItem>.OnNext(IPlayableItem value)
        {
            // Only items that the converter maps to null are lookup candidates; such an item that
            // is not a cast item falls through and is published as is.
            if (PlayableToDomainModelConverter.Convert(value) == null)
            {
                IGoogleCastPlayableItem googleCastPlayableItem;
                if ((googleCastPlayableItem = value as IGoogleCastPlayableItem) != null)
                {
                    if (_LoadNextCancellationTokenSource != null)
                    {
                        _LoadNextCancellationTokenSource.Cancel();
                    }

                    _LoadNextCancellationTokenSource = new CancellationTokenSource();

                    // The task is not awaited, so OnNext returns at once; a superseded lookup ends
                    // with OperationCanceledException inside that task instead of publishing.
                    this.SendNextForGoogleCastPlayableItem(googleCastPlayableItem, _LoadNextCancellationTokenSource.Token);

                    return;
                }
            }

            // A mappable item also supersedes a lookup still running for an earlier cast item.
            if (_LoadNextCancellationTokenSource != null)
            {
                _LoadNextCancellationTokenSource.Cancel();
            }

            _LoadedItem.PushNext(value);
        }

        #endregion //IObserver<IPlayableItem>

        #region Constructors

        public GoogleCastModelPlayer(IPlayer player, IChannelService channelService, IAiringService airingService, IRecordingService recordingSrvice, IBrowseService browseService, IConverter<IPlayableItem, IBaseDomainModel> playableToDomainModelConverter, IConverter<IBaseDomainModel, IPlayableItem> domainModelToPlayableConverter) : base(player)
        {
            this.ChannelService = channelService ?? throw new ArgumentNullException("channelService");
            this.AiringService = airingService ?? throw new ArgumentNullException("airingService");
            this.RecordingService = recordingSrvice ?? throw new ArgumentNullException("recordingSrvice");
            this.BrowserService = browseService ?? throw new ArgumentNullException("browseService");


            this.PlayableToDomainModelConverter = playableToDomainModelConverter ?? throw new ArgumentNullException("playableToDomainModelConverter");
            this.DomainModelToPlayableConverter = domainModelToPlayableConverter ?? throw new ArgumentNullException("domainModelToPlayableConverter");

            // StartSubscription is handed to the subject as its callback, so the subscription to
            // the wrapped player is made there and not in the constructor.
            this._LoadedItem = new Subject<IPlayableItem>(() => this.StartSubscription());
        }

        #endregion //Constructors

        #region Properties

        protected virtual IConverter<IPlayableItem, IBaseDomainModel> PlayableToDomainModelConverter { get; }

        protected virtual IConverter<IBaseDomainModel, IPlayableItem> DomainModelToPlayableConverter { get; }

        protected virtual IChannelService ChannelService { get; }

        protected virtual IAiringService AiringService { get; }

        protected virtual IRecordingService RecordingService { get; }

        protected virtual IBrowseService BrowserService { get; }

        #endregion //Properties

        #region Members

        private Subject<IPlayableItem> _LoadedItem;
        private IDisposable _LoadedItemSubscriptionToken;

        private CancellationTokenSource _LoadNextCancellationTokenSource;

        #endregion //Members

        #region IPlayer

        public override IObservable<IPlayableItem> LoadedItem => _LoadedItem;

        private void StartSubscription()
        {
            // This keeps at most one subscription to base.LoadedItem, however often the callback
            // runs.
            if (_LoadedItemSubscriptionToken != null)
            {
                return;
            }

            _LoadedItemSubscriptionToken = base.LoadedItem.Subscribe(this);
        }

        #region GoogleCast

        protected virtual async Task SendNextForGoogleCastPlayableItem(IGoogleCastPlayableItem googleCastPlayableItem, CancellationToken? cancellationToken)
        {
            IPlayableItem playableItemWithDomainModel;
            // Cancellation is excluded from the catch, so it propagates and ends the task without
            // publishing.
            try
            {
                playableItemWithDomainModel = await this.GetPlayableItemWithDomainModel(googleCastPlayableItem, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception ex) when (!(ex is OperationCanceledException))
            {
                // A failed service call falls back to publishing the original cast item.
                playableItemWithDomainModel = null;
            }
            // The token is checked again after a failure or an empty result, so a cancelled lookup
            // publishes nothing in any case.
            cancellationToken?.ThrowIfCancellationRequested();
            _LoadedItem.PushNext(playableItemWithDomainModel ?? googleCastPlayableItem);
        }

        /// <summary>
        /// Dispatches on the runtime type of MediaAsset in the order channel, airing, emission,
        /// recording; airings and emissions resolve the same way from start, channel id and program
        /// id. An unrecognised asset, or a lookup that finds nothing, returns the cast item
        /// undecorated; otherwise the resolved item is wrapped together with the cast item.
        /// </summary>
        protected virtual async Task<IPlayableItem> GetPlayableItemWithDomainModel(IGoogleCastPlayableItem googleCastPlayableItem, CancellationToken? cancellationToken)
        {
            IPlayableItem playableItem = null;
            GoogleCastChannel googleCastChannel;
            if ((googleCastChannel = googleCastPlayableItem.MediaAsset as GoogleCastChannel) != null)
            {
                playableItem = await this.GetChannelPlayableItem(googleCastChannel.Id, cancellationToken).ConfigureAwait(false);
            }
            else
            {
                GoogleCastAiring googleCastAiring;
                if ((googleCastAiring = googleCastPlayableItem.MediaAsset as GoogleCastAiring) != null)
                {
                    playableItem = await this.GetAiringPlayableItem(googleCastAiring.Start, googleCastAiring.Channel.Id, googleCastAiring.Program.Id, cancellationToken).ConfigureAwait(false);
                }
                else
                {
                    GoogleCastEmission googleCastEmission;
                    if ((googleCastEmission = googleCastPlayableItem.MediaAsset as GoogleCastEmission) != null)
                    {
                        playableItem = await this.GetAiringPlayableItem(googleCastEmission.Start, googleCastEmission.Channel.Id, googleCastEmission.Program.Id, cancellationToken).ConfigureAwait(false);
                    }
                    else
                    {
                        GoogleCastRecording googleCastRecording;
                        if ((googleCastRecording = googleCastPlayableItem.MediaAsset as GoogleCastRecording) != null)
                        {
                            playableItem = await this.GetRecordingPlayableItem(googleCastRecording.Id, cancellationToken).ConfigureAwait(false);
                        }
                    }
                }
            }

            return playableItem == null ? googleCastPlayableItem : new DecoratingGoogleCastPlayableItem(playableItem, googleCastPlayableItem);
        }

        protected virtual async Task<IPlayableItem> GetChannelPlayableItem(string channelId, CancellationToken? cancellationToken)
        {
            var channelResult = await ChannelService.GetChannel(channelId).ConfigureAwait(false);
            // The service call takes no token, so cancellation is noticed only after it returns; a
            // null result yields null, which the caller turns into the undecorated cast item.
            cancellationToken?.ThrowIfCancellationRequested();

            if (channelResult.Result == null)
            {
                return null;
            }

            return DomainModelToPlayableConverter.Convert(channelResult.Result);
        }

        protected virtual async Task<IPlayableItem> GetAiringPlayableItem(DateTime start, string channelId, string programId, CancellationToken? cancellationToken)
        {
            var channelResult = await ChannelService.GetChannel(channelId).ConfigureAwait(false);
            cancellationToken?.ThrowIfCancellationRequested();

            if (channelResult.Result == null)
            {
                return null;
            }

            // Airings are fetched for a one-minute window from the start; for example, start 20:00
            // queries 20:00 to 20:01. The first airing whose program id matches is used, and no
            // match returns null.
            var airingResult = await AiringService.GetAirings(new List<IChannel> { channelResult.Result }, start, start.AddMinutes(1)).ConfigureAwait(false);
            cancellationToken?.ThrowIfCancellationRequested();

            var airing = airingResult.Result.FirstOrDefault(a => a.Program.Id == programId);
            if (airing == null)
            {
                return null;
            }

            return DomainModelToPlayableConverter.Convert(airing);
        }

        protected virtual async Task<IPlayableItem> GetRecordingPlayableItem(string recordingId, CancellationToken? cancellationToken)
        {
            var recordingResult = await RecordingService.GetRecording(recordingId).ConfigureAwait(false);
            // The recording lookup uses the same cancellation and null handling as the channel
            // lookup, keyed by recording id.
            cancellationToken?.ThrowIfCancellationRequested();

            if (recordingResult.Result == null)
            {
                return null;
            }

            return DomainModelToPlayableConverter.Convert(recordingResult.Result);
        }

        #endregion

        #endregion //IPlayer
    }
}
