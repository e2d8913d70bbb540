/*
 * Decorates an IPlayer and implements every playback capability interface, forwarding each call to
 * the wrapped object when that object supports the capability. When the wrapped object is itself a
 * Player, each IsX flag asks that Player's own flag, so overrides in inner decorators reach the
 * outermost one; otherwise the flag tests the interface directly. For a missing capability,
 * commands and state streams throw NotSupportedException, while the IsXAllowed streams return a
 * stream that pushes false once and completes. Subclasses change behaviour by overriding the
 * virtual members.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Player.API;
using System.Threading.Tasks;

namespace Bellelin.Player
{
    /// <summary>
    /// Decorator pattern!! implement all interfaces of properties and methods
    /// </summary>
    public class Player : IDecoratorPattern<IPlayer>, IMultiAssetPlayer, IMediaControllable, IPauseControllable, IVisualControllable, IVolumeControllable, IVolumeMuteControllable, IMediaPositionControllable, IMediaSeekControllable, IMediaStateRetrievable, IMediaPositionRetrievable, IMediaLengthRetrievable, IVisualStateRetrievable, IVolumeMuteStateRetrievable, IVolumeStateRetrievable
    {
        /// <summary>
        /// A null player is rejected, so the members below dereference DecoratedObject without
        /// checks.
        /// </summary>
        public Player(IPlayer player)
        {
            DecoratedObject = player ?? throw new ArgumentNullException(nameof(player));
        }

        /// <inheritdoc />
        public virtual IPlayer DecoratedObject { get; private set; }

        /// <summary>
        /// Loading belongs to IPlayer itself, so LoadedItem and Load forward without any capability
        /// check.
        /// </summary>
        public virtual IObservable<IPlayableItem> LoadedItem => DecoratedObject.LoadedItem;

        public virtual Task<IResult> Load(IPlayableItem playableItem)
        {
            return DecoratedObject.Load(playableItem);
        }

        /// <summary>
        /// Recurses down a chain of Player decorators until it reaches a non-Player object, then
        /// tests that object's interface. The cast in the members below succeeds whenever this is
        /// true, because Player itself implements IMultiAssetPlayer.
        /// </summary>
        public virtual bool IsMultiAssetSupported => DecoratedObject is Player ? ((Player)DecoratedObject).IsMultiAssetSupported : DecoratedObject is IMultiAssetPlayer;

        /// <summary>
        /// Evaluated on every read; the throw fires only when nothing in the chain supports
        /// multiple assets.
        /// </summary>
        public virtual IReadOnlyList<IPlayableItem> PlayList => IsMultiAssetSupported ?
                                                        ((IMultiAssetPlayer)DecoratedObject).PlayList :
                                                        throw new NotSupportedException();

        /// <summary>
        /// Calls the next decorator, not the innermost player, so overrides in intermediate Player
        /// subclasses still run.
        /// </summary>
        public virtual Task<IResult> Add(IList<IPlayableItem> playableItems)
        {
            return IsMultiAssetSupported ?
                ((IMultiAssetPlayer)DecoratedObject).Add(playableItems) :
                throw new NotSupportedException();
        }

        /// <summary>
        /// The index is passed through unchanged; range checks are left to the wrapped player.
        /// </summary>
        public virtual Task<IResult> Remove(uint index)
        {
            return IsMultiAssetSupported ?
                ((IMultiAssetPlayer)DecoratedObject).Remove(index) :
                throw new NotSupportedException();
        }

        /// <summary>
        /// Takes a signed index where Remove takes an unsigned one; either way the value reaches
        /// the wrapped player unchecked.
        /// </summary>
        public virtual Task<IResult> InsertItem(int index, IPlayableItem item)
        {
            return IsMultiAssetSupported ?
                ((IMultiAssetPlayer)DecoratedObject).InsertItem(index, item) :
                throw new NotSupportedException();
        }

        /// <summary>
        /// Same chain walk as IsMultiAssetSupported, here for play and stop control.
        /// </summary>
        public virtual bool IsMediaControllable => DecoratedObject is Player ? ((Player)DecoratedObject).IsMediaControllable : DecoratedObject is IMediaControllable;

        /// <summary>
        /// Without media control this returns a new stream, built on each read, that pushes false
        /// (the flag's value) once and completes, so callers can subscribe the same way whether or
        /// not play is supported.
        /// </summary>
        public virtual IObservable<bool> IsPlayAllowed =>
            IsMediaControllable ? ((IMediaControllable)DecoratedObject).IsPlayAllowed : SubjectExtensions.CreateSinglePushSubject(IsMediaControllable);

        public virtual IObservable<bool> IsStopAllowed =>
            IsMediaControllable ?
                ((IMediaControllable)DecoratedObject).IsStopAllowed :
                SubjectExtensions.CreateSinglePushSubject(IsMediaControllable);

        /// <summary>
        /// Not an async method, so the NotSupportedException is thrown to the caller directly
        /// instead of being carried in a returned task.
        /// </summary>
        public virtual Task<IResult> Play()
        {
            if (!IsMediaControllable)
            {
                throw new NotSupportedException();
            }

            return ((IMediaControllable)DecoratedObject).Play();
        }

        /// <summary>
        /// Guarded by the same capability as Play, so a player supports both or neither.
        /// </summary>
        public virtual Task<IResult> Stop()
        {
            if (!IsMediaControllable)
            {
                throw new NotSupportedException();
            }

            return ((IMediaControllable)DecoratedObject).Stop();
        }

        public virtual bool IsMediaStateRetrievable => DecoratedObject is Player ? ((Player)DecoratedObject).IsMediaStateRetrievable : DecoratedObject is IMediaStateRetrievable;

        /// <summary>
        /// Unlike the IsXAllowed streams, state streams have no fallback: reading this on a player
        /// without the capability throws.
        /// </summary>
        public virtual IObservable<MediaState> MediaState =>
            IsMediaStateRetrievable ? ((IMediaStateRetrievable)DecoratedObject).MediaState : throw new NotSupportedException();

        /// <summary>
        /// Pausing is a capability separate from play/stop, so a player may allow Play and Stop but
        /// not Pause.
        /// </summary>
        public virtual bool IsPauseControllable => DecoratedObject is Player ? ((Player)DecoratedObject).IsPauseControllable : DecoratedObject is IPauseControllable;

        public virtual IObservable<bool> IsPauseAllowed =>
            IsPauseControllable ?
                ((IPauseControllable)DecoratedObject).IsPauseAllowed :
                SubjectExtensions.CreateSinglePushSubject(IsPauseControllable);

        /// <summary>
        /// Both pause permissions share one capability and fall back to a single false when it is
        /// missing.
        /// </summary>
        public virtual IObservable<bool> IsResumeAllowed =>
            IsPauseControllable ?
                ((IPauseControllable)DecoratedObject).IsResumeAllowed :
                SubjectExtensions.CreateSinglePushSubject(IsPauseControllable);

        /// <summary>
        /// Whether pausing is currently allowed is not checked here; only the capability is, and
        /// the rest is left to the wrapped player.
        /// </summary>
        public virtual Task<IResult> Pause()
        {
            if (!IsPauseControllable)
            {
                throw new NotSupportedException();
            }

            return ((IPauseControllable)DecoratedObject).Pause();
        }

        /// <summary>
        /// Same guard as Pause, so Resume is supported exactly when Pause is.
        /// </summary>
        public virtual Task<IResult> Resume()
        {
            if (!IsPauseControllable)
            {
                throw new NotSupportedException();
            }

            return ((IPauseControllable)DecoratedObject).Resume();
        }

        /// <summary>
        /// Covers setting fullscreen only; reading the fullscreen state is the separate
        /// IsVisualStateRetrievable capability.
        /// </summary>
        public virtual bool IsVisualControllable => DecoratedObject is Player ? ((Player)DecoratedObject).IsVisualControllable : DecoratedObject is IVisualControllable;

        public virtual IObservable<bool> IsFullscreenAllowed =>
            IsVisualControllable ?
                ((IVisualControllable)DecoratedObject).IsFullscreenAllowed :
                SubjectExtensions.CreateSinglePushSubject(IsVisualControllable);

        /// <summary>
        /// The flag is passed through as given; IsFullscreenAllowed is not consulted here.
        /// </summary>
        public virtual Task<IResult> SetFullscreen(bool fullscreen)
        {
            if (!IsVisualControllable)
            {
                throw new NotSupportedException();
            }

            return ((IVisualControllable)DecoratedObject).SetFullscreen(fullscreen);
        }

        public virtual bool IsVisualStateRetrievable => DecoratedObject is Player ? ((Player)DecoratedObject).IsVisualStateRetrievable : DecoratedObject is IVisualStateRetrievable;

        /// <summary>
        /// A player may let callers set fullscreen yet throw here, because retrieval is checked
        /// separately from control.
        /// </summary>
        public virtual IObservable<bool> IsFullscreen =>
            IsVisualStateRetrievable ?
                ((IVisualStateRetrievable)DecoratedObject).IsFullscreen :
                throw new NotSupportedException();

        /// <summary>
        /// Covers setting the volume only; reading it is guarded by IsVolumeStateRetrievable.
        /// </summary>
        public virtual bool IsVolumeControllable => DecoratedObject is Player ? ((Player)DecoratedObject).IsVolumeControllable : DecoratedObject is IVolumeControllable;

        public virtual IObservable<bool> IsVolumeControlAllowed =>
            IsVolumeControllable ?
                ((IVolumeControllable)DecoratedObject).IsVolumeControlAllowed :
                SubjectExtensions.CreateSinglePushSubject(IsVolumeControllable);

        /// <summary>
        /// The percentage is passed through without a range check.
        /// </summary>
        public virtual Task<IResult> SetVolume(double percentage)
        {
            if (!IsVolumeControllable)
            {
                throw new NotSupportedException();
            }

            return ((IVolumeControllable)DecoratedObject).SetVolume(percentage);
        }

        /// <summary>
        /// Guarded by IsVolumeStateRetrievable, not by IsVolumeControllable, so the volume may be
        /// readable on a player that cannot set it, or the reverse.
        /// </summary>
        public virtual IObservable<double> Volume =>
            IsVolumeStateRetrievable ?
                ((IVolumeStateRetrievable)DecoratedObject).Volume :
                throw new NotSupportedException();

        public virtual bool IsVolumeStateRetrievable => DecoratedObject is Player ? ((Player)DecoratedObject).IsVolumeStateRetrievable : DecoratedObject is IVolumeStateRetrievable;

        /// <summary>
        /// Muting is its own capability, separate from setting the volume level.
        /// </summary>
        public virtual bool IsVolumeMuteControllable => DecoratedObject is Player ? ((Player)DecoratedObject).IsVolumeMuteControllable : DecoratedObject is IVolumeMuteControllable;

        public virtual IObservable<bool> IsMuteAllowed =>
            IsVolumeMuteControllable ?
                ((IVolumeMuteControllable)DecoratedObject).IsMuteAllowed :
                SubjectExtensions.CreateSinglePushSubject(IsVolumeMuteControllable);

        public virtual IObservable<bool> IsUnMuteAllowed =>
            IsVolumeMuteControllable ?
                ((IVolumeMuteControllable)DecoratedObject).IsUnMuteAllowed :
                SubjectExtensions.CreateSinglePushSubject(IsVolumeMuteControllable);

        /// <summary>
        /// Mute and UnMute share one guard, so a player supports both or neither.
        /// </summary>
        public virtual Task<IResult> Mute()
        {
            if (!IsVolumeMuteControllable)
            {
                throw new NotSupportedException();
            }

            return ((IVolumeMuteControllable)DecoratedObject).Mute();
        }

        public virtual Task<IResult> UnMute()
        {
            if (!IsVolumeMuteControllable)
            {
                throw new NotSupportedException();
            }

            return ((IVolumeMuteControllable)DecoratedObject).UnMute();
        }

        /// <summary>
        /// Reading the mute state is checked apart from muting, as with the other state streams.
        /// </summary>
        public virtual bool IsVolumeMuteStateRetrievable => DecoratedObject is Player ? ((Player)DecoratedObject).IsVolumeMuteStateRetrievable : DecoratedObject is IVolumeMuteStateRetrievable;

        public virtual IObservable<bool> IsMuted =>
            IsVolumeMuteStateRetrievable ?
                ((IVolumeMuteStateRetrievable)DecoratedObject).IsMuted :
                throw new NotSupportedException();

        /// <summary>
        /// Covers absolute positioning through SetPosition; relative seeking is the separate
        /// IsMediaSeekControllable capability.
        /// </summary>
        public virtual bool IsMediaPositionControllable => DecoratedObject is Player ? ((Player)DecoratedObject).IsMediaPositionControllable : DecoratedObject is IMediaPositionControllable;

        public virtual IObservable<bool> IsSetPositionAllowed =>
            IsMediaPositionControllable ?
                ((IMediaPositionControllable)DecoratedObject).IsSetPositionAllowed :
                SubjectExtensions.CreateSinglePushSubject(IsMediaPositionControllable);

        /// <summary>
        /// Example: Player(SeekablePlayer(raw)) where raw lacks IMediaSeekControllable. This flag
        /// asks the SeekablePlayer, whose override returns true, so SeekForward below casts the
        /// SeekablePlayer and runs its position-based seek.
        /// </summary>
        public virtual bool IsMediaSeekControllable => DecoratedObject is Player ? ((Player)DecoratedObject).IsMediaSeekControllable : DecoratedObject is IMediaSeekControllable;

        public virtual IObservable<bool> IsSeekForwardAllowed =>
            IsMediaSeekControllable ?
                ((IMediaSeekControllable)DecoratedObject).IsSeekForwardAllowed :
                SubjectExtensions.CreateSinglePushSubject(IsMediaSeekControllable);

        public virtual IObservable<bool> IsSeekBackwardAllowed =>
            IsMediaSeekControllable ?
                ((IMediaSeekControllable)DecoratedObject).IsSeekBackwardAllowed :
                SubjectExtensions.CreateSinglePushSubject(IsMediaSeekControllable);

        /// <summary>
        /// The time span is an absolute target, passed through unchecked.
        /// </summary>
        public virtual Task<IResult> SetPosition(TimeSpan timeSpan)
        {
            if (!IsMediaPositionControllable)
            {
                throw new NotSupportedException();
            }

            return ((IMediaPositionControllable)DecoratedObject).SetPosition(timeSpan);
        }

        /// <summary>
        /// For a plain wrapped player the relative offset goes straight through; SeekablePlayer
        /// overrides this to convert it into an absolute SetPosition.
        /// </summary>
        public virtual Task<IResult> SeekForward(TimeSpan timeSpan)
        {
            if (!IsMediaSeekControllable)
            {
                throw new NotSupportedException();
            }

            return ((IMediaSeekControllable)DecoratedObject).SeekForward(timeSpan);
        }

        /// <summary>
        /// Shares the guard of SeekForward, so both directions are supported or neither is.
        /// </summary>
        public virtual Task<IResult> SeekBackward(TimeSpan timeSpan)
        {
            if (!IsMediaSeekControllable)
            {
                throw new NotSupportedException();
            }

            return ((IMediaSeekControllable)DecoratedObject).SeekBackward(timeSpan);
        }

        /// <summary>
        /// Reading the position is separate from setting it; SeekablePlayer requires both.
        /// </summary>
        public virtual bool IsMediaPositionRetrievable => DecoratedObject is Player ? ((Player)DecoratedObject).IsMediaPositionRetrievable : DecoratedObject is IMediaPositionRetrievable;

        public virtual IObservable<TimeSpan> MediaPosition =>
            IsMediaPositionRetrievable ?
                ((IMediaPositionRetrievable)DecoratedObject).MediaPosition :
                throw new NotSupportedException();

        public virtual bool IsMediaLengthRetrievable => DecoratedObject is Player ? ((Player)DecoratedObject).IsMediaLengthRetrievable : DecoratedObject is IMediaLengthRetrievable;

        /// <summary>
        /// Media length has its own capability and throws when it is missing, like the other state
        /// streams.
        /// </summary>
        public virtual IObservable<TimeSpan> MediaLength =>
            IsMediaLengthRetrievable ?
                ((IMediaLengthRetrievable)DecoratedObject).MediaLength :
                throw new NotSupportedException();
    }
}
