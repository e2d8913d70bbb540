/*
 * Forwards player capabilities to a wrapped IPlayer, so subclasses can override single members and
 * wrappers can be stacked. Each capability group pairs a Boolean flag with its members. The flag
 * asks the wrapped object's own flag when that object is itself a Player; otherwise it tests
 * whether the object implements the matching interface. Members check the flag before casting
 * DecoratedObject and forwarding. When a capability is missing, commands and state streams throw
 * NotSupportedException, while the Is...Allowed streams return a stream that emits false once and
 * completes.
 */
namespace Bellelin.Player {
  using System;
  using System.Collections.Generic;
  using System.Threading;
  using System.Threading.Tasks;
  using Bellelin.Core.DecoratorPattern;
  using API;
  using API.Player;

  /// <inheritdoc />
  public class Player : IDecorator<IPlayer>,
                        IPlayer,
                        IMultiAssetPlayer,
                        IMediaControllable,
                        IPauseControllable,
                        IVisualControllable,
                        IVolumeControllable,
                        IVolumeMuteControllable,
                        IMediaPositionControllable,
                        IMediaSeekControllable,
                        IMediaStateRetrievable,
                        IMediaPositionRetrievable,
                        IMediaLengthRetrievable,
                        IVisualStateRetrievable,
                        IVolumeMuteStateRetrievable,
                        IVolumeStateRetrievable,
                        IAudioTrackControllable,
                        IAudioTracksStateRetrievable,
                        ITextTrackControllable,
                        ITextTracksStateRetrievable {
    /// <summary>
    /// Null is rejected here because members such as Load and Identifier dereference
    /// DecoratedObject directly, and every guarded member casts it and calls through the cast
    /// without a null check.
    /// </summary>
    public Player(IPlayer player) {
      DecoratedObject = player ?? throw new ArgumentNullException(nameof(player));
    }

    /// <inheritdoc />
    public virtual IPlayer DecoratedObject { get; }
    /// <inheritdoc />
    public PlayerIdentifier Identifier => DecoratedObject.Identifier;
    /// <inheritdoc />
    public virtual IObservable<IPlayableItem> LoadedItem => DecoratedObject.LoadedItem;
    /// <inheritdoc />
    public virtual IReadOnlyList<StreamingConfiguration> SupportedStreamingConfigurations => DecoratedObject.SupportedStreamingConfigurations;

    /// <inheritdoc />
    public virtual Task<IResult> Load(IPlayableItem playableItem, CancellationToken? cancellationToken) {
      // Loading is not guarded by any capability flag. The item and the nullable cancellation
      // token reach the wrapped player unchanged.
      return DecoratedObject.Load(playableItem, cancellationToken);
    }

    #region Multiasset

    /// <inheritdoc />
    public virtual Boolean IsMultiAssetSupported => (DecoratedObject as Player)?.IsMultiAssetSupported ?? DecoratedObject is IMultiAssetPlayer;

    /// <inheritdoc />
    public virtual IReadOnlyList<IPlayableItem> PlayList {
      get {
        // An unsupported playlist throws rather than returning an empty list, so callers must
        // check IsMultiAssetSupported first.
        if (!IsMultiAssetSupported) throw new NotSupportedException();
        // The cast cannot yield null here. Either the flag came from the interface test, or
        // DecoratedObject is a Player, which implements IMultiAssetPlayer itself and repeats this
        // check one level down.
        return (DecoratedObject as IMultiAssetPlayer).PlayList;
      }
    }

    /// <inheritdoc />
    public virtual Task<IResult> Add(IList<IPlayableItem> playableItems) {
      // The list is passed on without a null or empty check; validating the items is left to the
      // wrapped player.
      if (!IsMultiAssetSupported) throw new NotSupportedException();
      return (DecoratedObject as IMultiAssetPlayer).Add(playableItems);
    }

    /// <inheritdoc />
    public virtual Task<IResult> Remove(UInt32 index) {
      // The index is unsigned, so it cannot be negative, but no upper bound is checked at this
      // level.
      if (!IsMultiAssetSupported) throw new NotSupportedException();
      return (DecoratedObject as IMultiAssetPlayer).Remove(index);
    }

    /// <inheritdoc />
    public virtual Task<IResult> InsertItem(UInt32 index, IPlayableItem item) {
      // As with Remove, the index and item go to the wrapped player unchecked.
      if (!IsMultiAssetSupported) throw new NotSupportedException();
      return (DecoratedObject as IMultiAssetPlayer).InsertItem(index, item);
    }

    #endregion

    /// <inheritdoc />
    public virtual Boolean IsMediaControllable => (DecoratedObject as Player)?.IsMediaControllable ?? DecoratedObject is IMediaControllable;

    #region MediaControllable
    /// <inheritdoc />
    public virtual IObservable<Boolean> IsPlayAllowed {
      get {
        // When media control is unsupported, the flag is false, so subscribers receive a single
        // false followed by completion instead of an exception. A fresh stream is built on every
        // read of this property.
        if (!IsMediaControllable) return SubjectExtensions.CreateSinglePushSubject(IsMediaControllable);
        return (DecoratedObject as IMediaControllable).IsPlayAllowed;
      }
    }

    /// <inheritdoc />
    public virtual IObservable<Boolean> IsStopAllowed {
      get {
        if (!IsMediaControllable) return SubjectExtensions.CreateSinglePushSubject(IsMediaControllable);
        return (DecoratedObject as IMediaControllable).IsStopAllowed;
      }
    }

    /// <inheritdoc />
    public virtual Task<IResult> Play() {
      // The method is not async, so this throw reaches the caller at call time, before any Task
      // exists, rather than when the Task is awaited.
      if (!IsMediaControllable) throw new NotSupportedException();
      return (DecoratedObject as IMediaControllable).Play();
    }

    /// <inheritdoc />
    public virtual Task<IResult> Stop() {
      if (!IsMediaControllable) throw new NotSupportedException();
      return (DecoratedObject as IMediaControllable).Stop();
    }

    #endregion

    #region IMediaStateRetrievable

    /// <inheritdoc />
    public virtual Boolean IsMediaStateRetrievable => (DecoratedObject as Player)?.IsMediaStateRetrievable
                                                      ?? DecoratedObject is IMediaStateRetrievable;

    /// <inheritdoc />
    public virtual IObservable<MediaState> MediaState {
      get {
        // State streams throw instead of falling back to a placeholder stream, because there is no
        // meaningful default state to report.
        if (!IsMediaStateRetrievable) throw new NotSupportedException();
        return (DecoratedObject as IMediaStateRetrievable).MediaState;
      }
    }

    #endregion

    #region IPauseControllable
    /// <inheritdoc />
    public virtual Boolean IsPauseControllable => (DecoratedObject as Player)?.IsPauseControllable ?? DecoratedObject is IPauseControllable;

    /// <inheritdoc />
    public virtual IObservable<Boolean> IsPauseAllowed {
      get {
        // Same fallback as IsPlayAllowed: one false, then completion, when pause control is
        // unsupported.
        if (!IsPauseControllable) return SubjectExtensions.CreateSinglePushSubject(IsPauseControllable);
        return (DecoratedObject as IPauseControllable).IsPauseAllowed;
      }
    }

    /// <inheritdoc />
    public virtual IObservable<Boolean> IsResumeAllowed {
      get {
        if (!IsPauseControllable) return SubjectExtensions.CreateSinglePushSubject(IsPauseControllable);
        return (DecoratedObject as IPauseControllable).IsResumeAllowed;
      }
    }

    /// <inheritdoc />
    public virtual Task<IResult> Pause() {
      // This throw happens synchronously, like the one in Play; Resume behaves the same way.
      if (!IsPauseControllable) throw new NotSupportedException();
      return (DecoratedObject as IPauseControllable).Pause();
    }

    /// <inheritdoc />
    public virtual Task<IResult> Resume() {
      if (!IsPauseControllable) throw new NotSupportedException();
      return (DecoratedObject as IPauseControllable).Resume();
    }

    #endregion

    #region IVisualControllable

    /// <inheritdoc />
    public virtual Boolean IsVisualControllable => (DecoratedObject as Player)?.IsVisualControllable
                                                   ?? DecoratedObject is IVisualControllable;

    /// <inheritdoc />
    public virtual IObservable<Boolean> IsFullscreenAllowed {
      get {
        // Fullscreen permission falls back to a single false when visual control is unsupported.
        if (!IsVisualControllable) return SubjectExtensions.CreateSinglePushSubject(IsVisualControllable);
        return (DecoratedObject as IVisualControllable).IsFullscreenAllowed;
      }
    }

    /// <inheritdoc />
    public virtual Task<IResult> SetFullscreen(Boolean fullscreen) {
      // The requested fullscreen flag is forwarded unchanged; the current mode is readable only
      // through IsFullscreen, which has its own capability flag.
      if (!IsVisualControllable) throw new NotSupportedException();
      return (DecoratedObject as IVisualControllable).SetFullscreen(fullscreen);
    }

    #endregion

    #region IVisualStateRetrievable

    /// <inheritdoc />
    public virtual Boolean IsVisualStateRetrievable => (DecoratedObject as Player)?.IsVisualStateRetrievable
                                                       ?? DecoratedObject is IVisualStateRetrievable;

    /// <inheritdoc />
    public virtual IObservable<Boolean> IsFullscreen {
      get {
        // Reading fullscreen state has its own flag, independent of IsVisualControllable, so a
        // player may be able to switch modes without reporting them, or the reverse.
        if (!IsVisualStateRetrievable) throw new NotSupportedException();
        return (DecoratedObject as IVisualStateRetrievable).IsFullscreen;
      }
    }
    #endregion

    #region IVolumeControllable

    /// <inheritdoc />
    public virtual Boolean IsVolumeControllable => (DecoratedObject as Player)?.IsVolumeControllable
                                                   ?? DecoratedObject is IVolumeControllable;

    /// <inheritdoc />
    public virtual IObservable<Boolean> IsVolumeControlAllowed {
      get {
        if (!IsVolumeControllable) return SubjectExtensions.CreateSinglePushSubject(IsVolumeControllable);
        return (DecoratedObject as IVolumeControllable).IsVolumeControlAllowed;
      }
    }

    /// <inheritdoc />
    public virtual Task<IResult> SetVolume(Double percentage) {
      // The percentage is forwarded unchanged; no range clamping happens at this level.
      if (!IsVolumeControllable) throw new NotSupportedException();
      return (DecoratedObject as IVolumeControllable).SetVolume(percentage);
    }

    #endregion

    #region IVolumeStateRetrievable

    /// <inheritdoc />
    public virtual IObservable<Double> Volume {
      get {
        // The volume stream is guarded by IsVolumeStateRetrievable, not by IsVolumeControllable.
        if (!IsVolumeStateRetrievable) throw new NotSupportedException();
        return (DecoratedObject as IVolumeStateRetrievable).Volume;
      }
    }

    /// <inheritdoc />
    public virtual Boolean IsVolumeStateRetrievable => (DecoratedObject as Player)?.IsVolumeStateRetrievable
                                                       ?? DecoratedObject is IVolumeStateRetrievable;
    #endregion

    #region IVolumeMuteControllable

    /// <inheritdoc />
    public virtual Boolean IsVolumeMuteControllable => (DecoratedObject as Player)?.IsVolumeMuteControllable
                                                       ?? DecoratedObject is IVolumeMuteControllable;

    /// <inheritdoc />
    public virtual IObservable<Boolean> IsMuteAllowed {
      get {
        // Mute and unmute permissions share IsVolumeMuteControllable, so both fall back to a
        // single false together.
        if (!IsVolumeMuteControllable) return SubjectExtensions.CreateSinglePushSubject(IsVolumeMuteControllable);
        return (DecoratedObject as IVolumeMuteControllable).IsMuteAllowed;
      }
    }

    /// <inheritdoc />
    public virtual IObservable<Boolean> IsUnMuteAllowed {
      get {
        if (!IsVolumeMuteControllable) return SubjectExtensions.CreateSinglePushSubject(IsVolumeMuteControllable);
        return (DecoratedObject as IVolumeMuteControllable).IsUnMuteAllowed;
      }
    }

    /// <inheritdoc />
    public virtual Task<IResult> Mute() {
      if (!IsVolumeMuteControllable) throw new NotSupportedException();
      return (DecoratedObject as IVolumeMuteControllable).Mute();
    }

    /// <inheritdoc />
    public virtual Task<IResult> UnMute() {
      if (!IsVolumeMuteControllable) throw new NotSupportedException();
      return (DecoratedObject as IVolumeMuteControllable).UnMute();
    }

    #endregion

    #region IVolumeMuteStateRetrievable

    /// <inheritdoc />
    public virtual Boolean IsVolumeMuteStateRetrievable => (DecoratedObject as Player)?.IsVolumeMuteStateRetrievable
                                                           ?? DecoratedObject is IVolumeMuteStateRetrievable;

    /// <inheritdoc />
    public virtual IObservable<Boolean> IsMuted {
      get {
        // Mute state is guarded separately from mute control, mirroring the volume pair.
        if (!IsVolumeMuteStateRetrievable) throw new NotSupportedException();
        return (DecoratedObject as IVolumeMuteStateRetrievable).IsMuted;
      }
    }

    #endregion

    #region IMediaPositionControllable

    /// <summary>
    /// Asking an inner Player's flag first matters because Player implements every capability
    /// interface, so an "is" test against a Player is always true. Example: Player wrapping Player
    /// wrapping a raw player without position control. The inner flag is false, so the outer one is
    /// false too. Example: Player wrapping SeekablePlayer. The outer IsMediaSeekControllable reads
    /// SeekablePlayer's override and returns true, even when the raw player lacks seeking.
    /// </summary>
    public virtual Boolean IsMediaPositionControllable => (DecoratedObject as Player)?.IsMediaPositionControllable
                                                          ?? DecoratedObject is IMediaPositionControllable;

    /// <inheritdoc />
    public virtual IObservable<Boolean> IsSetPositionAllowed {
      get {
        // Permission to set a position falls back to a single false when position control is
        // unsupported. SeekablePlayer relies on this stream.
        if (!IsMediaPositionControllable) return SubjectExtensions.CreateSinglePushSubject(IsMediaPositionControllable);
        return (DecoratedObject as IMediaPositionControllable).IsSetPositionAllowed;
      }
    }

    #endregion

    #region IMediaSeekControllable

    /// <summary>
    /// For a SeekablePlayer, this flag is overridden to true, and outer wrappers read that value
    /// through the Player branch.
    /// </summary>
    public virtual Boolean IsMediaSeekControllable => (DecoratedObject as Player)?.IsMediaSeekControllable
                                                      ?? DecoratedObject is IMediaSeekControllable;

    /// <inheritdoc />
    public virtual IObservable<Boolean> IsSeekForwardAllowed {
      get {
        // Both seek permissions fall back to a single false together, since they share
        // IsMediaSeekControllable.
        if (!IsMediaSeekControllable) return SubjectExtensions.CreateSinglePushSubject(IsMediaSeekControllable);
        return (DecoratedObject as IMediaSeekControllable).IsSeekForwardAllowed;
      }
    }

    /// <inheritdoc />
    public virtual IObservable<Boolean> IsSeekBackwardAllowed {
      get {
        if (!IsMediaSeekControllable) return SubjectExtensions.CreateSinglePushSubject(IsMediaSeekControllable);
        return (DecoratedObject as IMediaSeekControllable).IsSeekBackwardAllowed;
      }
    }

    /// <inheritdoc />
    public virtual Task<IResult> SetPosition(TimeSpan timeSpan) {
      // SetPosition is gated by the position flag, not the seek flag, even though it sits in the
      // seek region. SeekablePlayer calls it through base to carry out its seeks.
      if (!IsMediaPositionControllable) throw new NotSupportedException();
      return (DecoratedObject as IMediaPositionControllable).SetPosition(timeSpan);
    }

    /// <inheritdoc />
    public virtual Task<IResult> SeekForward(TimeSpan timeSpan) {
      // When DecoratedObject is a SeekablePlayer, this cast reaches its override, which turns the
      // relative seek into an absolute SetPosition.
      if (!IsMediaSeekControllable) throw new NotSupportedException();
      return (DecoratedObject as IMediaSeekControllable).SeekForward(timeSpan);
    }

    /// <inheritdoc />
    public virtual Task<IResult> SeekBackward(TimeSpan timeSpan) {
      if (!IsMediaSeekControllable) throw new NotSupportedException();
      return (DecoratedObject as IMediaSeekControllable).SeekBackward(timeSpan);
    }

    #endregion

    #region IMediaPositionRetrievable

    public virtual Boolean IsMediaPositionRetrievable => (DecoratedObject as Player)?.IsMediaPositionRetrievable
                                                         ?? DecoratedObject is IMediaPositionRetrievable;

    /// <inheritdoc />
    public virtual IObservable<TimeSpan> MediaPosition {
      get {
        // The position stream is also what SeekablePlayer subscribes to when tracking the current
        // position.
        if (!IsMediaPositionRetrievable) throw new NotSupportedException();
        return (DecoratedObject as IMediaPositionRetrievable).MediaPosition;
      }
    }

    #endregion

    #region IMediaLengthRetrievable

    /// <summary>
    /// Length retrieval has its own flag; nothing here ties it to position retrieval.
    /// </summary>
    public virtual Boolean IsMediaLengthRetrievable => (DecoratedObject as Player)?.IsMediaLengthRetrievable
                                                       ?? DecoratedObject is IMediaLengthRetrievable;

    /// <inheritdoc />
    public virtual IObservable<TimeSpan> MediaLength {
      get {
        if (!IsMediaLengthRetrievable) throw new NotSupportedException();
        return (DecoratedObject as IMediaLengthRetrievable).MediaLength;
      }
    }

    #endregion

    #region Audio Track
    /// <inheritdoc />
    public virtual Boolean IsAudioTrackStateRetrievable => (DecoratedObject as Player)?.IsAudioTrackStateRetrievable
                                                           ?? DecoratedObject is IAudioTracksStateRetrievable;

    /// <inheritdoc />
    protected virtual IObservable<IMediaTracksInfo> AudioTracksInfo {
      get {
        // The flag tests IAudioTracksStateRetrievable, with plural Tracks, which is the same
        // interface cast to on the next line.
        if (!IsAudioTrackStateRetrievable) throw new NotSupportedException();
        return (DecoratedObject as IAudioTracksStateRetrievable).AudioTracksInfo;
      }
    }

    /// <summary>
    /// The explicit implementation routes interface callers through the protected virtual property,
    /// so a subclass override still takes effect while the member stays hidden from the public
    /// surface of Player.
    /// </summary>
    IObservable<IMediaTracksInfo> IAudioTracksStateRetrievable.AudioTracksInfo => AudioTracksInfo;

    /// <inheritdoc />
    public virtual Boolean IsAudioTrackControllable => (DecoratedObject as Player)?.IsAudioTrackControllable
                                                       ?? DecoratedObject is IAudioTrackControllable;

    /// <inheritdoc />
    protected virtual IObservable<Boolean> IsAudioTrackControlAllowed {
      get {
        // Audio track permission falls back to a single false when audio track control is
        // unsupported.
        if (!IsAudioTrackControllable) return SubjectExtensions.CreateSinglePushSubject(IsAudioTrackControllable);
        return (DecoratedObject as IAudioTrackControllable).IsAudioTrackControlAllowed;
      }
    }


    /// <inheritdoc />
    protected virtual Task<IResult> SetAudioTrack(UInt32 trackId) {
      // The track id is forwarded unchanged; whether it exists is decided by the wrapped player.
      if (!IsAudioTrackControllable) throw new NotSupportedException();
      return (DecoratedObject as IAudioTrackControllable).SetAudioTrack(trackId);
    }

    /// <summary>
    /// Like AudioTracksInfo, the interface members forward to the protected virtual ones so
    /// subclasses can override them.
    /// </summary>
    IObservable<Boolean> IAudioTrackControllable.IsAudioTrackControlAllowed => IsAudioTrackControlAllowed;

    Task<IResult> IAudioTrackControllable.SetAudioTrack(UInt32 trackId) => SetAudioTrack(trackId);
    #endregion

    #region Text Track
    /// <inheritdoc />
    public virtual Boolean IsTextTrackStateRetrievable => (DecoratedObject as Player)?.IsTextTrackStateRetrievable
                                                           ?? DecoratedObject is ITextTracksStateRetrievable;

    /// <inheritdoc />
    protected virtual IObservable<IMediaTracksInfo> TextTracksInfo {
      get {
        // Text tracks mirror audio tracks: the guard uses the plural ITextTracksStateRetrievable,
        // and the member is exposed only through the interface.
        if (!IsTextTrackStateRetrievable) throw new NotSupportedException();
        return (DecoratedObject as ITextTracksStateRetrievable).TextTracksInfo;
      }
    }

    IObservable<IMediaTracksInfo> ITextTracksStateRetrievable.TextTracksInfo => TextTracksInfo;

    /// <inheritdoc />
    public virtual Boolean IsTextTrackControllable => (DecoratedObject as Player)?.IsTextTrackControllable
                                                      ?? DecoratedObject is ITextTrackControllable;

    /// <inheritdoc />
    protected virtual IObservable<Boolean> IsTextTrackControlAllowed {
      get {
        // Text track permission falls back to a single false when text track control is
        // unsupported.
        if (!IsTextTrackControllable) return SubjectExtensions.CreateSinglePushSubject(IsTextTrackControllable);
        return (DecoratedObject as ITextTrackControllable).IsTextTrackControlAllowed;
      }
    }


    /// <inheritdoc />
    protected virtual Task<IResult> SetTextTrack(UInt32 trackId) {
      // The track id is forwarded unchanged, as with SetAudioTrack.
      if (!IsTextTrackControllable) throw new NotSupportedException();
      return (DecoratedObject as ITextTrackControllable).SetTextTrack(trackId);
    }

    /// <summary>
    /// Both explicit text track members forward to the protected virtual ones, so subclass
    /// overrides apply to interface callers.
    /// </summary>
    IObservable<Boolean> ITextTrackControllable.IsTextTrackControlAllowed => IsTextTrackControlAllowed;

    Task<IResult> ITextTrackControllable.SetTextTrack(UInt32 trackId) => SetTextTrack(trackId);
    #endregion
  }
}
