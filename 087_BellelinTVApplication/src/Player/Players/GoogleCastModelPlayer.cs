/*
 * Wraps another player and republishes its loaded items, swapping Google Cast items that have no
 * domain model for items built from catalog services. The wrapped player's LoadedItem stream is
 * fed through this class's observer methods. Items that already convert to a domain model, or are
 * not cast items, pass straight through. A cast item instead starts an asynchronous lookup that
 * picks a channel, airing, recording or VOD service by the asset's type. Only the newest lookup
 * may publish, because each new item cancels the one before it.
 */
using System;
using System.Linq;
using System.Threading;

using Bellelin.Core.Conversion;
using Bellelin.Core.Observer;
using Bellelin.Player.API;

using Bellelin.TV.Application.Player.Models;
using System.Threading.Tasks;
using Bellelin.GoogleCast.Discovery;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.API.VODCatalog;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Application.Player.Players
{
    public class GoogleCastModelPlayer : Bellelin.Player.Player, IObserver<IPlayableItem>
    {
        /// <summary>
        /// Stream that subscribers actually see; it carries either pass-through items or the
        /// resolved or fallback result of a cast lookup.
        /// </summary>
        private Subject<IPlayableItem> _LoadedItem;
        private IDisposable _LoadedItemSubscriptionToken;
        /// <summary>
        /// Belongs to the most recent cast lookup; each new incoming item cancels it, so an older
        /// lookup cannot publish after a newer item.
        /// </summary>
        private CancellationTokenSource _LoadNextCancellationTokenSource;

        /// <summary>
        /// Used only as a probe: a null result marks an item that has no domain model attached.
        /// </summary>
        protected virtual IConverter<IPlayableItem, IBaseDomainModel> PlayableToDomainModelConverter { get; }
        /// <summary>
        /// Turns service results (channel, airing, recording, VOD variant) back into playable
        /// items.
        /// </summary>
        protected virtual IConverter<IBaseDomainModel, IPlayableItem> DomainModelToPlayableConverter { get; }
        protected virtual IChannelService ChannelService { get; }
        protected virtual IAiringService AiringService { get; }
        protected virtual IRecordingService RecordingService { get; }
        protected virtual IVODCatalogBrowseService VODCatalogBrowseService { get; }

        public GoogleCastModelPlayer(IPlayer player,
                                     IChannelService channelService,
                                     IAiringService airingService,
                                     IRecordingService recordingService,
                                     IVODCatalogBrowseService vodCatalogBrowseService,
                                     IConverter<IPlayableItem, IBaseDomainModel> playableToDomainModelConverter,
                                     IConverter<IBaseDomainModel, IPlayableItem> domainModelToPlayableConverter)
            : base(player)
        {
            this.ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));
            this.AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
            this.RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            this.VODCatalogBrowseService = vodCatalogBrowseService ?? throw new ArgumentNullException(nameof(vodCatalogBrowseService));
            this.PlayableToDomainModelConverter = playableToDomainModelConverter ?? throw new ArgumentNullException(nameof(playableToDomainModelConverter));
            this.DomainModelToPlayableConverter = domainModelToPlayableConverter ?? throw new ArgumentNullException(nameof(domainModelToPlayableConverter));
            // StartSubscription is handed to the Subject as its callback, so the wrapped stream is
            // subscribed through this instance's observer methods.
            this._LoadedItem = new Subject<IPlayableItem>(this.StartSubscription);
        }

        public override IObservable<IPlayableItem> LoadedItem
        {
            get
            {
                return this._LoadedItem;
            }
        }

        private void StartSubscription()
        {
            // Routes every item of the wrapped player into OnNext below; the token is kept in a
            // field and is cleared again in OnCompleted.
            this._LoadedItemSubscriptionToken = base.LoadedItem.Subscribe(this);
        }

        #region IObserver<IPlayableItem>
        void IObserver<IPlayableItem>.OnCompleted()
        {
            this._LoadedItemSubscriptionToken = null;
        }

        void IObserver<IPlayableItem>.OnError(Exception error)
        {
            // Errors from the wrapped stream are forwarded as they are.
            this._LoadedItem.PushError(error);
        }

        void IObserver<IPlayableItem>.OnNext(IPlayableItem value)
        {
            // Only a cast item that the probe cannot map to a domain model goes to lookup;
            // anything else is published at once.
            if (this.PlayableToDomainModelConverter.Convert(value) is null
                && value is IGoogleCastPlayableItem googleCastPlayableItem)
            {
                // For example, if cast items A and B arrive quickly, A's token is cancelled here,
                // so A's lookup stops at its next cancellation check and only B's result can be
                // published.
                this._LoadNextCancellationTokenSource?.Cancel();
                this._LoadNextCancellationTokenSource = new CancellationTokenSource();
                // The task is discarded, so nothing here waits for it or sees its exceptions,
                // including the OperationCanceledException from a superseded lookup.
                _ = this.SendNextForGoogleCastPlayableItem(googleCastPlayableItem, this._LoadNextCancellationTokenSource.Token);
            }
            else
            {
                // Cancelling here stops a pending cast lookup from publishing later and replacing
                // the item pushed on the next line.
                this._LoadNextCancellationTokenSource?.Cancel();
                this._LoadedItem.PushNext(value);
            }
        }
        #endregion

        #region Services
        protected virtual async Task SendNextForGoogleCastPlayableItem(IGoogleCastPlayableItem? googleCastPlayableItem, CancellationToken? cancellationToken)
        {
            IPlayableItem? googleCastPlayableItemWithDomainModel;
            try
            {
                // Service failures are caught below, but cancellation is let through so a
                // superseded lookup ends without publishing.
                googleCastPlayableItemWithDomainModel = await this.GetPlayableItemWithDomainModel(googleCastPlayableItem, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception ex) when (ex is not OperationCanceledException)
            {
                // A failed service call falls back to publishing the original cast item.
                googleCastPlayableItemWithDomainModel = null;
            }

            // Checked even after a failure, so a cancelled lookup never pushes the fallback item
            // either.
            cancellationToken?.ThrowIfCancellationRequested();

            // A null result from a failure falls back to the original cast item.
            this._LoadedItem.PushNext(googleCastPlayableItemWithDomainModel ?? googleCastPlayableItem);
        }

        protected virtual async Task<IPlayableItem> GetPlayableItemWithDomainModel(IGoogleCastPlayableItem googleCastPlayableItem, CancellationToken? cancellationToken)
        {
            IPlayableItem? playableItem = null;

            // Picks the lookup by the runtime type of the media asset; an asset of any other type
            // leaves playableItem null and the cast item is returned unchanged.
            if (googleCastPlayableItem.MediaAsset is GoogleCastChannel googleCastChannel)
            {
                playableItem = await this.GetChannelPlayableItem(googleCastChannel.Id, cancellationToken).ConfigureAwait(false);
            }
            else if (googleCastPlayableItem.MediaAsset is GoogleCastAiring googleCastAiring)
            {
                // Airings and emissions use the same lookup, keyed by start time, channel id and
                // program id.
                playableItem = await this.GetAiringPlayableItem(googleCastAiring.Start, googleCastAiring.Channel?.Id, googleCastAiring.Program?.Id, cancellationToken).ConfigureAwait(false);
            }
            else if (googleCastPlayableItem.MediaAsset is GoogleCastEmission googleCastEmission)
            {
                playableItem = await this.GetAiringPlayableItem(googleCastEmission.Start, googleCastEmission.Channel?.Id, googleCastEmission.Program?.Id, cancellationToken).ConfigureAwait(false);
            }
            else if (googleCastPlayableItem.MediaAsset is GoogleCastRecording googleCastRecording)
            {
                playableItem = await this.GetRecordingPlayableItem(googleCastRecording.Id, cancellationToken).ConfigureAwait(false);
            }
            else if (googleCastPlayableItem.MediaAsset is GoogleCastMovie googleCastMovie)
            {
                playableItem = await this.GetVODVariantPlayableItem(googleCastMovie.Id, cancellationToken).ConfigureAwait(false);
            }

            if (playableItem is not null)
            {
                // The resolved item is wrapped together with the source cast item instead of
                // replacing it.
                return new DecoratingGoogleCastPlayableItem(playableItem, googleCastPlayableItem)!;
            }

            return googleCastPlayableItem;
        }

        protected virtual async Task<IPlayableItem?> GetChannelPlayableItem(string channelId, CancellationToken? cancellationToken)
        {
            // This service call takes no token, so cancellation is only noticed once it has
            // returned.
            var items = await this.ChannelService.GetChannel(channelId).ConfigureAwait(false);

            cancellationToken?.ThrowIfCancellationRequested();

            if (items?.Result is null)
            {
                return null;
            }

            return this.DomainModelToPlayableConverter.Convert(items.Result);
        }

        protected virtual async Task<IPlayableItem?> GetAiringPlayableItem(DateTime start, string? channelId, string? programId, CancellationToken? cancellationToken)
        {
            // Both ids are needed: the channel for the airing query and the program for matching
            // the result.
            if (string.IsNullOrEmpty(channelId) || string.IsNullOrEmpty(programId))
            {
                return null;
            }

            var items = await this.ChannelService.GetChannel(channelId).ConfigureAwait(false);

            cancellationToken?.ThrowIfCancellationRequested();

            if (items?.Result is null)
            {
                return null;
            }

            // Asks for airings in a one-minute window starting at the cast start time; for start T
            // the range is T to T plus one minute, which should include the airing that begins at
            // T.
            var airings = await this.AiringService.GetAirings(new[] { items.Result }, start, start.AddMinutes(1)).ConfigureAwait(false);

            cancellationToken?.ThrowIfCancellationRequested();

            // Of the airings returned, the first whose program id matches is taken; a missing
            // result or list gives null.
            var airing = airings?.Result?.FirstOrDefault(a => a.Program.Id == programId);

            // Airing may not be found.
            if (airing is null)
            {
                return null;
            }

            // Airing may not be a IPlayableItem.
            return this.DomainModelToPlayableConverter.Convert(airing);
        }

        protected virtual async Task<IPlayableItem?> GetRecordingPlayableItem(string recordingId, CancellationToken? cancellationToken)
        {
            if (string.IsNullOrEmpty(recordingId))
            {
                return null;
            }

            var item = await this.RecordingService.GetRecording(recordingId).ConfigureAwait(false);

            cancellationToken?.ThrowIfCancellationRequested();

            if (item?.Result is null)
            {
                return null;
            }

            return this.DomainModelToPlayableConverter.Convert(item.Result);
        }

        protected virtual async Task<IPlayableItem?> GetVODVariantPlayableItem(string vodVariantId, CancellationToken? cancellationToken)
        {
            if (string.IsNullOrEmpty(vodVariantId))
            {
                return null;
            }

            // The raw id is wrapped in the typed VODVariantId that the browse service expects.
            var vODVariantId = new VODVariantId(vodVariantId);

            // Unlike the other services, this one receives the cancellation token directly.
            var result = await this.VODCatalogBrowseService.GetVODVariantGroup(vODVariantId, cancellationToken).ConfigureAwait(false);

            // Handles a null response, a null result and a result of another type the same way, by
            // returning null.
            if (result?.Result is not IVODVariantGroup vODVariantGroup)
            {
                return null;
            }

            // The converter is used only if it also converts IVODVariant; otherwise the `as` cast
            // gives null and so does the method. The variant group itself is cast to IVODVariant
            // for the conversion.
            return (this.DomainModelToPlayableConverter as IConverter<IVODVariant, IPlayableItem>)?.Convert((IVODVariant)vODVariantGroup);
        }
        #endregion
    }
}
