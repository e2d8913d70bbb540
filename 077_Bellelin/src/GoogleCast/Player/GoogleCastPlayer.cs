/*
 * Bridges a remote cast receiver to the generic player interfaces: commands are turned into JSON
 * messages and handed to the abstract SendMessage, while incoming playback, rendering, media and
 * track info pushes are mapped onto observable subjects. Subclasses supply the transport and the
 * connect, play and stop behaviour. The handlers share state. Media info records the remote media
 * status, which the playback handler later uses to map otherwise unmapped playback statuses. Load
 * and the media info handler both set LastPlayableItem, and whichever sets it first decides what
 * later media info does.
 */
namespace Bellelin.GoogleCast.Player
{
    using SELTEREL.JSON;
    using Bellelin.Core.Conversion;
    using Bellelin.Core.Observer;
    using Bellelin.Player;
    using Bellelin.Player.API;
    using Bellelin.Player.API.Player;
    using Bellelin.GoogleCast.Discovery;
    using Bellelin.TV.GoogleCast.Models;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    public abstract class GoogleCastPlayer : 
        IPlayer, 
        IMediaControllable,
        IPauseControllable,
        IVolumeControllable,
        IVolumeMuteControllable,
        IMediaPositionControllable,
        IMediaStateRetrievable,
        IMediaPositionRetrievable,
        IMediaLengthRetrievable,
        IVolumeMuteStateRetrievable,
        IVolumeStateRetrievable,
        IAudioTrackControllable,
        IAudioTracksStateRetrievable,
        ITextTrackControllable,
        ITextTracksStateRetrievable,
        IObserver<GoogleCastPlaybackInfo>,
        IObserver<GoogleCastRenderingInfo>, 
        IObserver<GoogleCastMediaInfo>,
        IObserver<GoogleCastAudioTracksInfo>,
        IObserver<GoogleCastTextTracksInfo>
    {
        public GoogleCastPlayer(
            IConverter<Tuple<IPlayableItem, IList<IGoogleCastMediaAsset>>, IGoogleCastPlayableItem> playableItemConverter,
            ILinkedMediaAssetRetrievalService linkedMediaAssetRetrievalService,
            PlayerIdentifier identifier)
        {
            this.PlayableItemConverter = playableItemConverter ?? throw new ArgumentNullException(nameof(playableItemConverter));
            this.LinkedMediaAssetRetrievalService = linkedMediaAssetRetrievalService ?? throw new ArgumentNullException(nameof(linkedMediaAssetRetrievalService));
            this.Identifier = identifier ?? throw new ArgumentNullException(nameof(identifier));

            // Each permission subject is built with a callback that pushes true into that same
            // subject; the lambda reads the property when it runs, by which time the constructor
            // has assigned it.
            this.IsPlayAllowedSubject = new Subject<bool>(() => this.IsPlayAllowedSubject.PushNext(true));
            this.IsStopAllowedSubject = new Subject<bool>(() => this.IsStopAllowedSubject.PushNext(true));
            this.IsPauseAllowedSubject = new Subject<bool>(() => this.IsPauseAllowedSubject.PushNext(true));
            this.IsResumeAllowedSubject = new Subject<bool>(() => this.IsResumeAllowedSubject.PushNext(true));
            this.IsSetPositionAllowedSubject = new Subject<bool>(() => this.IsSetPositionAllowedSubject.PushNext(true));
            this.IsMuteAllowedSubject = new Subject<bool>(() => this.IsMuteAllowedSubject.PushNext(true));
            this.IsUnMuteAllowedSubject = new Subject<bool>(() => this.IsUnMuteAllowedSubject.PushNext(true));
            this.IsVolumeControlAllowedSubject = new Subject<bool>(() => this.IsVolumeControlAllowedSubject.PushNext(true));
            this.IsAudioTrackControlAllowedSubject = new Subject<bool>(() => this.IsAudioTrackControlAllowedSubject.PushNext(true));
            this.IsTextTrackControlAllowedSubject = new Subject<bool>(() => this.IsTextTrackControlAllowedSubject.PushNext(true));

            // Only one combination is advertised: Widevine DRM over DASH.
            _SupportedStreamingConfigurations = new List<StreamingConfiguration>
            {
                new StreamingConfiguration(DrmProtocol.WideVine, StreamingProtocol.Dash)
            };
        }

        protected virtual IConverter<Tuple<IPlayableItem, IList<IGoogleCastMediaAsset>>, IGoogleCastPlayableItem> PlayableItemConverter { get; }
        protected virtual ILinkedMediaAssetRetrievalService LinkedMediaAssetRetrievalService { get; }

        protected virtual Subject<IPlayableItem> LoadedItemSubject { get; } = new Subject<IPlayableItem>();
        protected virtual Subject<TimeSpan> MediaLengthSubject { get; } = new Subject<TimeSpan>();
        protected virtual Subject<double> VolumeSubject { get; } = new Subject<double>();
        protected virtual Subject<bool> IsMutedSubject { get; } = new Subject<bool>();
        protected virtual Subject<TimeSpan> MediaPositionSubject { get; } = new Subject<TimeSpan>();
        protected virtual Subject<MediaState> MediaStateSubject { get; } = new Subject<MediaState>();
        protected virtual Subject<IMediaTracksInfo> AudioTracksInfoSubject { get; } = new Subject<IMediaTracksInfo>();
        protected virtual Subject<IMediaTracksInfo> TextTracksInfoSubject { get; } = new Subject<IMediaTracksInfo>();

        protected virtual GoogleCastMediaInfo RemoteMediaInfo { get; private set; }
        protected virtual GoogleCastPlaybackInfo RemotePlaybackInfo { get; private set; }
        /// <summary>
        /// Starts as IDLE and is only updated by valid media info; the playback handler reads it
        /// when the playback status is not PAUSED, PLAYING, IDLE_STOPPED or IDLE_FINISHED.
        /// </summary>
        private GoogleCastMediaStatus _LatestMediaStatus = GoogleCastMediaStatus.IDLE;

        public PlayerIdentifier Identifier { get; }

        public virtual IObservable<IPlayableItem> LoadedItem => this.LoadedItemSubject;
        /// <summary>
        /// Set by Load, or by the media info handler when nothing is loaded yet; cleared by Load on
        /// a null item or a failed conversion.
        /// </summary>
        protected virtual IGoogleCastPlayableItem LastPlayableItem { get; set; }

        private readonly IReadOnlyList<StreamingConfiguration> _SupportedStreamingConfigurations;
        public virtual IReadOnlyList<StreamingConfiguration> SupportedStreamingConfigurations => this._SupportedStreamingConfigurations;
        protected const string BellelinChromeCastChannel = "urn:x-cast:be.selberio.media.player.api.v1";

        /// <summary>
        /// A non-null item has its linked assets fetched and is converted together with them. A
        /// converted item whose ResourceLocation differs from the last one stops playback, becomes
        /// the last item and is announced. A failed conversion stops playback, clears the item,
        /// announces null and returns MediaLoadingFailure. A matching location does nothing and
        /// still returns success. For example, loading the same item twice stops nothing the second
        /// time. With no last item, a converted item whose ResourceLocation is null also counts as
        /// a match, because object.Equals(null, null) is true.
        /// </summary>
        public virtual async Task<IResult> Load(IPlayableItem playableItem, CancellationToken? cancellationToken)
        {
            if (playableItem != null)
            {
                var assets = await this.LinkedMediaAssetRetrievalService.GetLinkedMediaAssets(playableItem).ConfigureAwait(false);

                IGoogleCastPlayableItem googleCastPlayableItem = null;
                googleCastPlayableItem = this.PlayableItemConverter.Convert(new Tuple<IPlayableItem, IList<IGoogleCastMediaAsset>>(playableItem, assets));
                if (
                    googleCastPlayableItem != null
                    && !object.Equals(googleCastPlayableItem.ResourceLocation, this.LastPlayableItem?.ResourceLocation))
                {
                    // Playback is stopped before the new item is stored and announced; in this
                    // path the result of Stop is discarded.
                    await this.Stop().ConfigureAwait(false);
                    this.LastPlayableItem = googleCastPlayableItem;
                    this.LoadedItemSubject.PushNext(googleCastPlayableItem);
                }
                else if (googleCastPlayableItem == null)
                {
                    await this.Stop().ConfigureAwait(false);
                    this.LastPlayableItem = null;
                    this.LoadedItemSubject.PushNext(null);
                    return new Result(new GoogleCastError(GoogleCastErrorCode.MediaLoadingFailure));
                }
            }
            else
            {
                // Unlike the other paths, a null item returns the result of Stop itself.
                IResult stopResult = await this.Stop().ConfigureAwait(false);
                this.LastPlayableItem = null;
                this.LoadedItemSubject.PushNext(null);
                return stopResult;
            }
            return new Result();
        }

        protected virtual Subject<bool> IsPauseAllowedSubject { get; }
        protected virtual Subject<bool> IsResumeAllowedSubject { get; }
        public virtual IObservable<bool> IsPauseAllowed => this.IsPauseAllowedSubject;
        public virtual IObservable<bool> IsResumeAllowed => this.IsResumeAllowedSubject;

        /// <summary>
        /// Sends the pause message regardless of the current remote state; success or failure comes
        /// from SendMessage.
        /// </summary>
        public virtual Task<IResult> Pause() => this.SendMessage(GoogleCastMessageFactory.PauseMessage());
        public virtual Task<IResult> Resume()
        {
            // A resume message is sent only when the last reported playback status is PAUSED; when
            // no playback info has arrived, or after CleanupResources, the call falls through to
            // the subclass's Play.
            if (this.RemotePlaybackInfo?.PlaybackStatus == GoogleCastPlaybackStatus.PAUSED)
            {
                return this.SendMessage(GoogleCastMessageFactory.ResumeMessage());
            }
            return this.Play();
        }

        public abstract Task<IResult> ConnectDevice();
        public abstract Task<IResult> DisconnectDevice();
        public abstract Task<IResult> Play();
        public abstract Task<IResult> Stop();

        public virtual IObservable<TimeSpan> MediaLength => this.MediaLengthSubject;

        protected virtual Subject<bool> IsSetPositionAllowedSubject { get; }
        /// <summary>
        /// Position, volume, mute and track commands are all one-way messages; the resulting state
        /// is only seen when the receiver later pushes new info through the observer methods below.
        /// </summary>
        public virtual Task<IResult> SetPosition(TimeSpan timeSpan) => this.SendMessage(GoogleCastMessageFactory.SetPositionMessage(timeSpan));
        public virtual IObservable<bool> IsSetPositionAllowed => this.IsSetPositionAllowedSubject;

        protected virtual Subject<bool> IsVolumeControlAllowedSubject { get; }
        public virtual Task<IResult> SetVolume(double percentage) => this.SendMessage(GoogleCastMessageFactory.SetVolumeMessage(percentage));
        public virtual IObservable<bool> IsVolumeControlAllowed => this.IsVolumeControlAllowedSubject;
        public IObservable<double> Volume => this.VolumeSubject;

        protected virtual Subject<bool> IsMuteAllowedSubject { get; }
        protected virtual Subject<bool> IsUnMuteAllowedSubject { get; }

        public virtual Task<IResult> Mute() => this.SendMessage(GoogleCastMessageFactory.SetMutedMessage(true));
        public virtual Task<IResult> UnMute() => this.SendMessage(GoogleCastMessageFactory.SetMutedMessage(false));

        public virtual IObservable<bool> IsMuteAllowed => this.IsMuteAllowedSubject;
        public virtual IObservable<bool> IsUnMuteAllowed => this.IsUnMuteAllowedSubject;
        public virtual IObservable<bool> IsMuted => this.IsMutedSubject;

        public IObservable<TimeSpan> MediaPosition => this.MediaPositionSubject;
        public IObservable<MediaState> MediaState => this.MediaStateSubject;

        protected virtual Subject<bool> IsPlayAllowedSubject { get; }
        protected virtual Subject<bool> IsStopAllowedSubject { get; }

        public virtual IObservable<bool> IsPlayAllowed => this.IsPlayAllowedSubject;
        public virtual IObservable<bool> IsStopAllowed => this.IsStopAllowedSubject;

        protected virtual Subject<bool> IsAudioTrackControlAllowedSubject { get; }
        public virtual Task<IResult> SetAudioTrack(UInt32 trackId) => this.SendMessage(GoogleCastMessageFactory.SetAudioTrackMessage(trackId));

        public virtual IObservable<bool> IsAudioTrackControlAllowed => this.IsAudioTrackControlAllowedSubject;
        public IObservable<IMediaTracksInfo> AudioTracksInfo => this.AudioTracksInfoSubject;

        protected virtual Subject<bool> IsTextTrackControlAllowedSubject { get; }
        public virtual Task<IResult> SetTextTrack(UInt32 trackId) => this.SendMessage(GoogleCastMessageFactory.SetTextTrackMessage(trackId));

        public virtual IObservable<bool> IsTextTrackControlAllowed => this.IsTextTrackControlAllowedSubject;
        public IObservable<IMediaTracksInfo> TextTracksInfo => this.TextTracksInfoSubject;

        /// <summary>
        /// Completion and errors from the playback source are ignored, leaving the stored info and
        /// the subjects untouched.
        /// </summary>
        void IObserver<GoogleCastPlaybackInfo>.OnCompleted() { }
        void IObserver<GoogleCastPlaybackInfo>.OnError(Exception exception) { }

        void IObserver<GoogleCastPlaybackInfo>.OnNext(GoogleCastPlaybackInfo playbackInfo)
        {
            // The info is stored before validation, so a null or invalid push also resets what
            // Resume inspects.
            this.RemotePlaybackInfo = playbackInfo;

            // Null or invalid info reports Undefined and pushes no position.
            if ((playbackInfo == null)
                || playbackInfo.InvalidStatus)
            {
                this.MediaStateSubject?.PushNext(Bellelin.Player.API.MediaState.Undefined);
                return;
            }
            this.MediaPositionSubject?.PushNext(playbackInfo.PlaybackPosition);

            MediaState mediaStatus;
            GoogleCastPlaybackStatus playbackStatus = playbackInfo.PlaybackStatus;

            // PAUSED maps to Paused, PLAYING to Playing, and both idle variants to Stopped.
            if (playbackStatus == GoogleCastPlaybackStatus.PAUSED)
            {
                mediaStatus = Bellelin.Player.API.MediaState.Paused;
            }
            else if (playbackStatus == GoogleCastPlaybackStatus.PLAYING)
            {
                mediaStatus = Bellelin.Player.API.MediaState.Playing;
            }
            else if (playbackStatus == GoogleCastPlaybackStatus.IDLE_STOPPED ||
                     playbackInfo.PlaybackStatus == GoogleCastPlaybackStatus.IDLE_FINISHED)
            {
                mediaStatus = Bellelin.Player.API.MediaState.Stopped;
            }
            else
            {
                // Any other playback status falls back to the latest media status. LOADING_MEDIA
                // reports Paused, MEDIA_LOADED reports Loaded, and anything else, including the
                // initial IDLE, reports Stopped.
                GoogleCastMediaStatus mediaMediaStatus = this._LatestMediaStatus;

                if (mediaMediaStatus == GoogleCastMediaStatus.LOADING_MEDIA)
                {
                    mediaStatus = Bellelin.Player.API.MediaState.Paused;
                }
                else if (mediaMediaStatus == GoogleCastMediaStatus.MEDIA_LOADED)
                {
                    mediaStatus = Bellelin.Player.API.MediaState.Loaded;
                }
                else
                {
                    mediaStatus = Bellelin.Player.API.MediaState.Stopped;
                }
            }

            this.MediaStateSubject?.PushNext(mediaStatus);
        }

        void IObserver<GoogleCastRenderingInfo>.OnCompleted() { }
        void IObserver<GoogleCastRenderingInfo>.OnError(Exception error) { }

        void IObserver<GoogleCastRenderingInfo>.OnNext(GoogleCastRenderingInfo renderingInfo)
        {
            // Invalid rendering info is dropped without touching volume or mute state.
            if ((renderingInfo == null) || renderingInfo.InvalidStatus)
                 return;

            // Mute state is pushed before volume, so a subscriber to both sees them in that order.
            this.IsMutedSubject.PushNext(renderingInfo.IsMuted);
            this.VolumeSubject.PushNext(renderingInfo.Volume);
        }

        void IObserver<GoogleCastMediaInfo>.OnCompleted() { }
        void IObserver<GoogleCastMediaInfo>.OnError(Exception error) { }

        void IObserver<GoogleCastMediaInfo>.OnNext(GoogleCastMediaInfo mediaInfo)
        {
            // Stored before validation, so a null push clears RemoteMediaInfo even though nothing
            // else changes.
            this.RemoteMediaInfo = mediaInfo;

            // Null info, an INVALID media type or an invalid status ends handling before the
            // duration or media status is recorded.
            if ((mediaInfo == null) 
                || mediaInfo.MediaMetaData.MediaType == GoogleCastMediaType.INVALID
                || mediaInfo.InvalidStatus)
                return;

            this.MediaLengthSubject?.PushNext(mediaInfo.MediaStreamInfo.Duration);

            // Recorded here so the next playback push can resolve statuses it does not map
            // directly.
            this._LatestMediaStatus = mediaInfo.MediaStatus;

            // A playable item is rebuilt from remote metadata only when none is held. Once
            // LastPlayableItem is set, later media info never replaces it, even if the remote
            // media changes.
            if (this.LastPlayableItem == null)
            {
                IGoogleCastMediaAsset mediaAsset = null;

                // The asset is taken from the metadata member matching the media type. Any type
                // other than AIRING, CHANNEL, RECORDING or MOVIE returns without creating an item.
                if (mediaInfo.MediaMetaData.MediaType == GoogleCastMediaType.AIRING)
                {
                    mediaAsset = mediaInfo.MediaMetaData.Airing;
                }
                else if (mediaInfo.MediaMetaData.MediaType == GoogleCastMediaType.CHANNEL)
                {
                    mediaAsset = mediaInfo.MediaMetaData.Channel;
                }
                else if (mediaInfo.MediaMetaData.MediaType == GoogleCastMediaType.RECORDING)
                {
                    mediaAsset = mediaInfo.MediaMetaData.Recording;
                }
                else if (mediaInfo.MediaMetaData.MediaType == GoogleCastMediaType.MOVIE)
                {
                    mediaAsset = mediaInfo.MediaMetaData.Movie;
                }
                else
                    return;

                // The session id, resource locator, chosen asset and channel airings from the
                // metadata form the item that is then announced as loaded.
                var googleCastPlayableItem = new GoogleCastPlayableItem(mediaInfo.MediaMetaData.SessionId, mediaInfo.MediaResourceLocator, mediaAsset, mediaInfo.MediaMetaData.ChannelAirings);

                this.LastPlayableItem = googleCastPlayableItem;
                this.LoadedItemSubject?.PushNext(googleCastPlayableItem);
            }
        }

        void IObserver<GoogleCastAudioTracksInfo>.OnCompleted() { }
        void IObserver<GoogleCastAudioTracksInfo>.OnError(Exception error) { }

        void IObserver<GoogleCastAudioTracksInfo>.OnNext(GoogleCastAudioTracksInfo audioTrackInfo)
        {
            // A null push is ignored, so the previous track list and permission stay published.
            if (audioTrackInfo == null)
                return;

            this.AudioTracksInfoSubject.PushNext(audioTrackInfo);
            // Audio switching needs more than one track: one track gives false, two give true.
            bool isSetAudioTrackControlAllowed = audioTrackInfo.AvailableMediaTracks.Count > 1;
            this.IsAudioTrackControlAllowedSubject.PushNext(isSetAudioTrackControlAllowed);
        }

        void IObserver<GoogleCastTextTracksInfo>.OnCompleted() { }
        void IObserver<GoogleCastTextTracksInfo>.OnError(Exception error) { }

        void IObserver<GoogleCastTextTracksInfo>.OnNext(GoogleCastTextTracksInfo textTrackInfo)
        {
            if (textTrackInfo == null)
                return;

            this.TextTracksInfoSubject.PushNext(textTrackInfo);
            // Text track control is allowed as soon as any track exists, so a single text track
            // already gives true.
            bool isSetTextTrackControlAllowed = textTrackInfo.AvailableMediaTracks.Any();
            this.IsTextTrackControlAllowedSubject.PushNext(isSetTextTrackControlAllowed);
        }

        /// <summary>
        /// Every command above goes through this single transport method, which subclasses
        /// implement.
        /// </summary>
        protected abstract Task<IResult> SendMessage(JsonObject message);

        /// <summary>
        /// Only the remote snapshots are cleared. LastPlayableItem and the latest media status are
        /// kept, and with RemotePlaybackInfo null, Resume will call Play.
        /// </summary>
        protected virtual void CleanupResources()
        {
            this.RemoteMediaInfo = null;
            this.RemotePlaybackInfo = null;
        }
    }
}
