/*
 * Adds relative seeking on top of a player that can only report and set an absolute position. The
 * constructor requires both capabilities. It then subscribes to the position stream to keep
 * CurrentMediaPosition up to date, and to the set-position permission stream to feed both seek
 * permission subjects. SeekForward and SeekBackward compute a target from the last reported
 * position and send it through the inherited SetPosition. Both subscriptions renew themselves when
 * their source completes.
 */
namespace Bellelin.Player {
  using System;
  using System.Threading.Tasks;
  using API;
  using Core.Observer;

  /// <summary>
  ///   Wraps an <see cref="IPlayer" />, adding seek capabilities, based off of an <see cref="IMediaPositionControllable" />
  ///   and an
  ///   <see cref="IMediaPositionRetrievable" />
  /// </summary>
  public class SeekablePlayer : Player {
    /// <inheritdoc />
    public SeekablePlayer(IPlayer player) : base(player) {
      // The base constructor has already set DecoratedObject, so these flags consult the wrapped
      // player.
      if (!IsMediaPositionRetrievable) {
        throw new ArgumentException("player doesn't support media position retrievable");
      }

      if (!IsMediaPositionControllable) {
        throw new ArgumentException("player doesn't support media position controllable");
      }

      SubscribeIsMediaPositionRetrievable(DecoratedObject as IMediaPositionRetrievable);
      SubscribeIsMediaPositionAllowed(DecoratedObject as IMediaPositionControllable);
    }


    /// <summary>
    /// This stays TimeSpan.Zero until the first position arrives, so an early SeekForward of 10 s
    /// targets 10 s.
    /// </summary>
    private TimeSpan CurrentMediaPosition;

    private void SubscribeIsMediaPositionRetrievable(IMediaPositionRetrievable mediaPositionRetrievable)
    {
      IDisposable disposable = null;

      disposable = mediaPositionRetrievable
                  .MediaPosition
                  .Subscribe(new Observer<TimeSpan>(mediaPosition => {
                                                      CurrentMediaPosition = mediaPosition;
                                                    },
                                                    () => {
                                                      // The null-conditional call is needed because a
                                                      // source that completes during Subscribe runs this
                                                      // before disposable is assigned. Errors are
                                                      // swallowed below and trigger no resubscription.
                                                      disposable?.Dispose();
                                                      SubscribeIsMediaPositionRetrievable(mediaPositionRetrievable);
                                                    },
                                                    exception => { }));
    }

    private readonly Subject<Boolean> _IsSeekBackwardAllowed = new Subject<Boolean>(() => { });
    private readonly Subject<Boolean> _IsSeekForwardAllowed = new Subject<Boolean>(() => { });

    private void SubscribeIsMediaPositionAllowed(IMediaPositionControllable mediaPositionControllable)
    {
      IDisposable disposable = null;

      disposable = mediaPositionControllable
                  .IsSetPositionAllowed
                  .Subscribe(new Observer<Boolean>(
                               isAllowed => {
                                 // Set-position permission drives both directions, because both
                                 // seeks are carried out with SetPosition.
                                 _IsSeekBackwardAllowed.PushNext(isAllowed);
                                 _IsSeekForwardAllowed.PushNext(isAllowed);
                               },
                               () => {
                                 disposable?.Dispose();
                                 SubscribeIsMediaPositionAllowed(mediaPositionControllable);
                               },
                               exception => { }));
    }

    /// <inheritdoc />
    public override Boolean IsMediaSeekControllable => true;

    /// <inheritdoc />
    public override IObservable<Boolean> IsSeekBackwardAllowed => _IsSeekBackwardAllowed;

    /// <inheritdoc />
    public override IObservable<Boolean> IsSeekForwardAllowed => _IsSeekForwardAllowed;

    /// <inheritdoc />
    public override Task<IResult> SeekForward(TimeSpan timeSpan) => base.SetPosition(CurrentMediaPosition + timeSpan);

    /// <inheritdoc />
    public override Task<IResult> SeekBackward(TimeSpan timeSpan) {
      // The target is clamped at zero. At 5 s, seeking back 10 s sets 0 s; at 30 s it sets 20 s.
      // SeekForward has no upper clamp, so 30 s plus 10 s is sent as 40 s.
      if (CurrentMediaPosition < timeSpan) {
        return base.SetPosition(TimeSpan.FromSeconds(0));
      }

      return base.SetPosition(CurrentMediaPosition - timeSpan);
    }
  }
}
