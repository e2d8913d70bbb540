/*
 * Adds seeking to a player that can both report and set its media position: it caches the latest
 * reported position and turns each seek into an absolute SetPosition. Whether seeking is allowed
 * mirrors the wrapped player's set-position permission, copied into two subjects. Both source
 * streams are subscribed again whenever they complete, so the cache and the permission flags keep
 * following the wrapped player.
 */
using System;
using Bellelin.Core.Observer;
using Bellelin.Player.API;
using System.Threading.Tasks;

namespace Bellelin.Player
{
    public class SeekablePlayer : Player
    {
        /// <summary>
        /// Holds the latest reported position; it is TimeSpan.Zero until the first value arrives,
        /// so a seek made before then is measured from the start.
        /// </summary>
        private TimeSpan CurrentMediaPosition;

        private Subject<bool> _IsSeekBackwardAllowed;

        private Subject<bool> _IsSeekForwardAllowed;

        public SeekablePlayer(IPlayer player) : base(player)
        {
            // The after-subscribe actions are empty, so these subjects only relay what
            // SubscribeIsMediaPositionAllowed pushes into them.
            _IsSeekBackwardAllowed = new Subject<bool>(() => { });
            _IsSeekForwardAllowed = new Subject<bool>(() => { });

            // Both checks walk the decorator chain, so an inner Player whose own object supports
            // the capabilities passes. Otherwise the player is rejected with ArgumentException.
            if (!IsMediaPositionRetrievable)
            {
                throw new ArgumentException("player doesn't support media position retrievable");
            }

            if (!IsMediaPositionControllable)
            {
                throw new ArgumentException("player doesn't support media position controllable");
            }

            // The as casts cannot yield null here, because the checks above passed and any Player
            // in the chain implements both interfaces itself.
            SubscribeIsMediaPositionRetrievable(DecoratedObject as IMediaPositionRetrievable);
            SubscribeIsMediaPositionAllowed(DecoratedObject as IMediaPositionControllable);
        }

        private void SubscribeIsMediaPositionRetrievable(IMediaPositionRetrievable mediaPositionRetrievable)
        {
            IDisposable disposable = null;

            // Each new position overwrites the cache; errors are swallowed and leave the last
            // value in place.
            disposable = mediaPositionRetrievable.MediaPosition.Subscribe(new Observer<TimeSpan>(
                                                                              (TimeSpan mediaPosition) => { CurrentMediaPosition = mediaPosition; },
                                                                              () =>
                                                                              {
                                                                                  // On completion the old subscription is released,
                                                                                  // and MediaPosition is read and subscribed again, so
                                                                                  // the cache keeps tracking the position across
                                                                                  // streams that finish.
                                                                                  disposable?.Dispose();
                                                                                  SubscribeIsMediaPositionRetrievable(mediaPositionRetrievable);
                                                                              },
                                                                              (Exception exception) => { }
                                                                              ));
        }

        private void SubscribeIsMediaPositionAllowed(IMediaPositionControllable mediaPositionControllable)
        {
            IDisposable disposable = null;

            disposable = mediaPositionControllable.IsSetPositionAllowed.Subscribe(new Observer<bool>(
                                                                                       (bool isAllowed) =>
                                                                                       {
                                                                                           // One permission drives both directions, because
                                                                                           // both seeks are carried out through SetPosition.
                                                                                           _IsSeekBackwardAllowed.PushNext(isAllowed);
                                                                                           _IsSeekForwardAllowed.PushNext(isAllowed);
                                                                                       },
                                                                                       () =>
                                                                                       {
                                                                                           disposable?.Dispose();
                                                                                           SubscribeIsMediaPositionAllowed(mediaPositionControllable);
                                                                                       },
                                                                                       (Exception exception) => { }
                                                                                       ));
        }

        /// <inheritdoc/>
        public override bool IsMediaSeekControllable => true;

        public override IObservable<bool> IsSeekBackwardAllowed => _IsSeekBackwardAllowed;

        public override IObservable<bool> IsSeekForwardAllowed => _IsSeekForwardAllowed;

        public override Task<IResult> SeekForward(TimeSpan timeSpan)
        {
            // Example: at 30 s, seeking forward 10 s sets the position to 40 s. base.SetPosition
            // throws NotSupportedException if position control is missing, and the TimeSpan
            // addition throws OverflowException past its range.
            return base.SetPosition(CurrentMediaPosition + timeSpan);
        }

        public override Task<IResult> SeekBackward(TimeSpan timeSpan)
        {
            // Clamps at zero: at 5 s, seeking back 10 s sets 0 s; at 30 s, seeking back 10 s sets
            // 20 s.
            if (CurrentMediaPosition < timeSpan)
            {
                return base.SetPosition(TimeSpan.FromSeconds(0));
            }
            else
            {
                return base.SetPosition(CurrentMediaPosition - timeSpan);
            }
        }
    }
}
