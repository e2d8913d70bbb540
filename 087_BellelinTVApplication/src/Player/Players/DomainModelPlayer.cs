/*
 * Wraps another player and adjusts what it reports and permits according to the TV domain object
 * behind the loaded item. Each loaded item is converted to a domain model, and the model's type
 * (airing, channel, recording or VOD) and its property changes drive private subjects for media
 * length and four permission flags. Each permission exposed to callers is the base player's flag
 * combined with the local one. The latest combined value is cached in a field that Pause,
 * SetPosition, SeekForward and SeekBackward check before delegating to the base player or
 * returning an error result. For a channel with a current airing, position and length are computed
 * from the airing's times instead of the base player's values.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.Observer;
using Bellelin.Core.Time;
using Bellelin.Player;
using Bellelin.Player.API;
using Bellelin.TV.DomainModel;
using System;
using System.Threading.Tasks;
using Bellelin.Core.Diagnostics;
using EnumTypes = Bellelin.TV.DomainModel.EnumTypes;

namespace Bellelin.TV.Application.Player.Players
{
    public class DomainModelPlayer : Bellelin.Player.Player
    {
        #region Services

        /// <summary>
        /// Replaced only through UpdateDomainModel, which also moves the PropertyChanged handler;
        /// it is null whenever the converter returns null.
        /// </summary>
        protected virtual IBaseDomainModel DomainModel { get; private set; }
        protected virtual IConverter<IPlayableItem, IBaseDomainModel> PlayableItemToDomainModelConverter { get; }
        protected virtual ITimeService TimeService { get; }
        protected virtual ILogService<Exception> ExceptionLogService { get; }

        /// <summary>
        /// Local streams: MediaLength and MediaPosition expose their subjects directly, while the
        /// four flag subjects are merged with the base player's flags in the constructor.
        /// </summary>
        private Subject<TimeSpan> _MediaLength = new Subject<TimeSpan>(() => { });
        /// <summary>
        /// Reported as retrievable whatever the base player says, since length is also pushed from
        /// the domain model in UpdateMediaData.
        /// </summary>
        public override bool IsMediaLengthRetrievable => true;
        public override IObservable<TimeSpan> MediaLength { get; }

        private Subject<TimeSpan> _MediaPosition = new Subject<TimeSpan>(() => { });
        public override IObservable<TimeSpan> MediaPosition { get; }

        private Subject<bool> _IsPauseAllowed = new Subject<bool>(() => { });
        public override IObservable<bool> IsPauseAllowed { get; }

        private Subject<bool> _IsSeekBackwardAllowed = new Subject<bool>(() => { });
        public override IObservable<bool> IsSeekBackwardAllowed { get; }

        private Subject<bool> _IsSeekForwardAllowed = new Subject<bool>(() => { });
        public override IObservable<bool> IsSeekForwardAllowed { get; }

        private Subject<bool> _IsSetPositionAllowed = new Subject<bool>(() => { });
        public override IObservable<bool> IsSetPositionAllowed { get; }

        #endregion

        #region Methods

        public DomainModelPlayer(IPlayer player, IConverter<IPlayableItem, IBaseDomainModel> playableItemToDomainModelConverter, ITimeService timeService,ILogService<Exception> exceptionLogService)
        :base(player)
        {
            // A null on either side counts as true, so the combined flag is false only when one
            // side reports false; base true with local false gives false.
            bool BothTrue(bool? baseValue, bool? localValue) => (baseValue ?? true) && (localValue ?? true);

            // The converter and time service are required; the exception log service may be null,
            // and every use of it is a null-conditional call, so logging is then skipped.
            PlayableItemToDomainModelConverter = playableItemToDomainModelConverter ?? throw new ArgumentNullException(nameof(playableItemToDomainModelConverter));
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            ExceptionLogService = exceptionLogService;
            
            // The public observables must be assigned before the TrackLatest calls below, which
            // subscribe to them.
            MediaLength = _MediaLength;
            MediaPosition = _MediaPosition;
            IsPauseAllowed = base.IsPauseAllowed.CombineLatest(_IsPauseAllowed, BothTrue);
            IsSetPositionAllowed = base.IsSetPositionAllowed.CombineLatest(_IsSetPositionAllowed, BothTrue);
            IsSeekForwardAllowed = base.IsSeekForwardAllowed.CombineLatest(_IsSeekForwardAllowed, BothTrue);
            IsSeekBackwardAllowed = base.IsSeekBackwardAllowed.CombineLatest(_IsSeekBackwardAllowed, BothTrue);

            // Position and length forwarding read DomainModel at each emission, so they always use
            // whichever model the loaded-item subscription set last.
            SubscribeLoadedMediaObserver();
            SubscribeMediaPositionObserver();
            SubscribeMediaLengthObserver();

            // The latest combined flags are cached so the command methods can check them
            // synchronously; until a value arrives the fields keep their default false, and the
            // commands fall back to their type checks.
            TrackLatest(ref _IsPauseAllowedObserverSubscriptionDisposable, IsPauseAllowed, next => _LatestIsPauseAllowed = next);
            TrackLatest(ref _IsSetPositionAllowedObserverSubscriptionDisposable, IsSetPositionAllowed, next => _LatestIsSetPositionAllowed = next);
            TrackLatest(ref _IsSeekForwardAllowedObserverSubscriptionDisposable, IsSeekForwardAllowed, next => _LatestIsSeekForwardAllowed = next);
            TrackLatest(ref _IsSeekBackwardAllowedObserverSubscriptionDisposable, IsSeekBackwardAllowed, next => _LatestIsSeekBackwardAllowed = next);
        }

        /// <summary>
        /// Releases the subscriptions this player created when the object is finalized; any handle
        /// may already be null.
        /// </summary>
        ~DomainModelPlayer()
        {
            _LoadedItemObserverSubscriptionDisposable?.Dispose();
            _MediaPositionObserverSubscriptionDisposable?.Dispose();
            _MediaLengthObserverSubscriptionDisposable?.Dispose();
            _IsPauseAllowedObserverSubscriptionDisposable?.Dispose();
            _IsSetPositionAllowedObserverSubscriptionDisposable?.Dispose();
            _IsSeekForwardAllowedObserverSubscriptionDisposable?.Dispose();
            _IsSeekBackwardAllowedObserverSubscriptionDisposable?.Dispose();
        }

        /// <summary>
        /// Subscribes to the observable, stores the new subscription in the referenced field,
        /// passes each value to onNext and sends errors to the exception log service if one is set.
        /// </summary>
        private void TrackLatest<TSource>(ref IDisposable disposable, IObservable<TSource> observable, Action<TSource> onNext)
        {
            IDisposable localDisposable = disposable;
            disposable = observable.Subscribe(new Observer<TSource>(
                onNext: onNext,
                onCompleted: () =>
                {
                    localDisposable?.Dispose();
                    localDisposable = null;
                },
                onError: exception => ExceptionLogService?.Log(exception)));
        }

        /// <summary>
        /// Each newly loaded item is converted and swapped in, which pushes fresh length and
        /// permission values.
        /// </summary>
        private void SubscribeLoadedMediaObserver() => TrackLatest(ref _LoadedItemObserverSubscriptionDisposable, LoadedItem, playableItem =>
            {
                UpdateDomainModel(PlayableItemToDomainModelConverter.Convert(playableItem));
            }
        );

        private void SubscribeMediaPositionObserver()
        {
            // If the base player cannot report position, no subscription is made and MediaPosition
            // never emits.
            if (!base.IsMediaPositionRetrievable) { return; }

            _MediaPositionObserverSubscriptionDisposable = base.MediaPosition.Subscribe(new Observer<TimeSpan>(timeSpan =>
            {
                // For a channel with a current airing the base position only triggers a push:
                // airing start 20:00 and current time 20:15 give 15 minutes, and before the start
                // the value is clamped to zero.
                if (DomainModel is IChannel channel && channel.CurrentAiring != null)
                {
                    if (TimeService.GetCurrentTime() > channel.CurrentAiring.Start) _MediaPosition.PushNext(TimeService.GetCurrentTime() - channel.CurrentAiring.Start);
                    else _MediaPosition.PushNext(TimeSpan.FromMinutes(0));
                }
                else _MediaPosition.PushNext(timeSpan);
            }, () =>
            {
                // Completion reaches MediaPosition subscribers and the handle is dropped; errors
                // are forwarded to them in the same way.
                _MediaPosition.PushCompleted();
                _MediaPositionObserverSubscriptionDisposable?.Dispose();
                _MediaPositionObserverSubscriptionDisposable = null;
            }, exception => _MediaPosition.PushError(exception)));
        }

        private void SubscribeMediaLengthObserver()
        {
            // Checks the base player's capability, not this class's override, which always reports
            // true.
            if (!base.IsMediaLengthRetrievable) { return; }

            _MediaLengthObserverSubscriptionDisposable = base.MediaLength.Subscribe(new Observer<TimeSpan>(timeSpan =>
            {
                if (DomainModel is IChannel channel && channel.CurrentAiring != null)
                {
                    // Channel length is the whole airing slot, so 20:00 to 21:00 gives one hour
                    // whatever the base player reports.
                    _MediaLength.PushNext(channel.CurrentAiring.End - channel.CurrentAiring.Start);
                }
                else _MediaLength.PushNext(timeSpan);
            }, () =>
            {
                _MediaLength.PushCompleted();
                _MediaLengthObserverSubscriptionDisposable?.Dispose();
                _MediaLengthObserverSubscriptionDisposable = null;
            }, exception => _MediaLength.PushError(exception)));
        }

        private void UpdateDomainModel(IBaseDomainModel domainModel)
        {
            // Detach from the previous model first so its later changes no longer refresh the
            // media data.
            if (DomainModel != null) { DomainModel.PropertyChanged -= DomainModel_PropertyChanged; }

            DomainModel = domainModel;
            // Values for the new model are pushed before the handler is attached, so the handler
            // only reacts to later changes.
            UpdateMediaData();

            if (DomainModel != null) { DomainModel.PropertyChanged += DomainModel_PropertyChanged; }
        }

        protected virtual void UpdateMediaData()
        {
            // The first matching case wins, so an object implementing several of these interfaces
            // is handled as the earliest one; any other type, or null, pushes nothing and
            // subscribers keep the last values they received.
            switch (DomainModel)
            {
                case IAiring airing: UpdateMediaData(airing); break;
                case IChannel channel: UpdateMediaData(channel); break;
                case IRecording recording: UpdateMediaData(recording); break;
                case IVOD vod: UpdateMediaData(vod); break;
            }
        }

        private void UpdateMediaData(IVOD vod)
        {
            // VOD and recordings allow every operation; length comes from Duration here and from
            // End minus Start for a recording.
            _MediaLength.PushNext(vod.Duration);
            _IsPauseAllowed.PushNext(true);
            _IsSetPositionAllowed.PushNext(true);
            _IsSeekForwardAllowed.PushNext(true);
            _IsSeekBackwardAllowed.PushNext(true);
        }

        private void UpdateMediaData(IRecording recording)
        {
            _MediaLength.PushNext(recording.End - recording.Start);
            _IsPauseAllowed.PushNext(true);
            _IsSetPositionAllowed.PushNext(true);
            _IsSeekForwardAllowed.PushNext(true);
            _IsSeekBackwardAllowed.PushNext(true);
        }

        /// <summary>
        /// Live channels never allow seeking forward; with a current airing the other three
        /// permissions follow its CanReplay and the length is its slot, otherwise they follow
        /// IsReplayEnabled and no length is pushed.
        /// </summary>
        private void UpdateMediaData(IChannel channel)
        {
            _IsSeekForwardAllowed.PushNext(false);
            if (channel.CurrentAiring != null)
            {
                _MediaLength.PushNext(channel.CurrentAiring.End - channel.CurrentAiring.Start);
                _IsPauseAllowed.PushNext(channel.CurrentAiring.CanReplay == true);
                _IsSetPositionAllowed.PushNext(channel.CurrentAiring.CanReplay == true);
                _IsSeekBackwardAllowed.PushNext(channel.CurrentAiring.CanReplay == true);
            }
            else
            {
                _IsPauseAllowed.PushNext(channel.IsReplayEnabled);
                _IsSetPositionAllowed.PushNext(channel.IsReplayEnabled);
                _IsSeekBackwardAllowed.PushNext(channel.IsReplayEnabled);
            }
        }

        /// <summary>
        /// A single airing applies CanReplay to all four permissions, including seeking forward,
        /// unlike a channel.
        /// </summary>
        private void UpdateMediaData(IAiring airing)
        {
            _MediaLength.PushNext(airing.End - airing.Start);
            // Comparing with true makes any value other than true count as not allowed.
            _IsPauseAllowed.PushNext(airing.CanReplay == true);
            _IsSetPositionAllowed.PushNext(airing.CanReplay == true);
            _IsSeekBackwardAllowed.PushNext(airing.CanReplay == true);
            _IsSeekForwardAllowed.PushNext(airing.CanReplay == true);
        }

        protected virtual void DomainModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any of these properties can change length or permissions, so the whole state is
            // recomputed for the current model; other property names are ignored.
            switch (e.PropertyName)
            {
                case nameof(IAiring.Start):
                case nameof(IAiring.End):
                case nameof(IAiring.MinutesProgressed):
                case nameof(IChannel.CurrentAiring):
                case nameof(IChannel.IsReplayEnabled):
                case nameof(IAiring.CanReplay): // the channel raises it under the same name
                    UpdateMediaData();
                    break;
            }
        }

        public override Task<IResult> Pause()
        {
            // Only when the cached flag is false: a channel without replay gets NotAllowed, any
            // other model that is not a VOD (a channel with replay included) gets NotSupported
            // naming the Replay type, and a VOD is logged but still passed to the base player.
            if (!_LatestIsPauseAllowed)
            {
                if (DomainModel is IChannel channel && !channel.IsReplayEnabled) return Task.FromResult<IResult>(new Result(new Error { Code = ErrorCode.NotAllowed }));
                else if (!(DomainModel is IVOD)) return Task.FromResult<IResult>(new Result(new Error { Code = ErrorCode.NotSupported, Details = EnumTypes.ReplayType.Replay.Name }));
                else ExceptionLogService?.Log(new ArgumentException("LatestIsPauseAllowed is false for a VOD"));
            }
            
            return base.Pause();
        }

        public override Task<IResult> SetPosition(TimeSpan timeSpan)
        {
            if (!_LatestIsSetPositionAllowed)
            { if (DomainModel is IChannel channel)
                {
                    // The target counts as in the future when it exceeds the time elapsed since
                    // the current airing started: start 20:00, now 20:30 and a 40-minute target
                    // give true, so NotAllowed is returned.
                    bool isTimeSpanInFuture = channel.CurrentAiring != null && timeSpan > TimeService.GetCurrentTime() - channel.CurrentAiring.Start;
                    if (!channel.IsReplayEnabled || isTimeSpanInFuture) return Task.FromResult<IResult>(new Result(new Error { Code = ErrorCode.NotAllowed }));
                }
                // A channel that passes the check above is still not a VOD, so it receives
                // NotSupported here; VOD and VOD variant models are logged and passed on.
                if (!(DomainModel is IVOD) && !(DomainModel is Bellelin.TV.VODCatalog.API.IVODVariant)) return Task.FromResult<IResult>(new Result(new Error { Code = ErrorCode.NotSupported }));
                else ExceptionLogService?.Log(new ArgumentException("LatestIsSeekForwardAllowed is false for a VOD"));
            }

            return base.SetPosition(timeSpan);
        }

        public override Task<IResult> SeekForward(TimeSpan timeSpan)
        {
            // When seeking forward is not permitted, channels get NotAllowed outright, other
            // non-VOD models get NotSupported naming the ReplayPlus type, and a VOD is logged and
            // then passed to the base player.
            if (!_LatestIsSeekForwardAllowed)
            {
                if (DomainModel is IChannel) return Task.FromResult<IResult>(new Result(new Error { Code = ErrorCode.NotAllowed }));
                if (!(DomainModel is IVOD)) return Task.FromResult<IResult>(new Result(new Error { Code = ErrorCode.NotSupported, Details = EnumTypes.ReplayType.ReplayPlus.Name }));
                else ExceptionLogService?.Log(new ArgumentException("LatestIsSeekForwardAllowed is false for a VOD"));
            }

            return base.SeekForward(timeSpan);
        }

        public override Task<IResult> SeekBackward(TimeSpan timeSpan)
        {
            // Same order as Pause: a channel without replay gives NotAllowed, other non-VOD models
            // NotSupported, and a VOD is logged then delegated.
            if (!_LatestIsSeekBackwardAllowed)
            {
                if (DomainModel is IChannel channel && !channel.IsReplayEnabled) return Task.FromResult<IResult>(new Result(new Error { Code = ErrorCode.NotAllowed }));
                else if (!(DomainModel is IVOD)) return Task.FromResult<IResult>(new Result(new Error { Code = ErrorCode.NotSupported, Details = EnumTypes.ReplayType.Replay.Name }));
                else ExceptionLogService?.Log(new ArgumentException("LatestIsSeekBackwardAllowed is false for a VOD"));
            }

            return base.SeekBackward(timeSpan);
        }

        #endregion

        #region guards

        /// <summary>
        /// Subscription handles disposed in the finalizer; the position and length handles are also
        /// cleared when their source completes.
        /// </summary>
        private IDisposable _LoadedItemObserverSubscriptionDisposable;
        private IDisposable _MediaPositionObserverSubscriptionDisposable;
        private IDisposable _MediaLengthObserverSubscriptionDisposable;
        private IDisposable _IsPauseAllowedObserverSubscriptionDisposable;
        private IDisposable _IsSetPositionAllowedObserverSubscriptionDisposable;
        private IDisposable _IsSeekForwardAllowedObserverSubscriptionDisposable;
        private IDisposable _IsSeekBackwardAllowedObserverSubscriptionDisposable;

        /// <summary>
        /// Last combined permission values written through TrackLatest; false until the first value
        /// arrives.
        /// </summary>
        private bool _LatestIsPauseAllowed;
        private bool _LatestIsSeekBackwardAllowed;
        private bool _LatestIsSeekForwardAllowed;
        private bool _LatestIsSetPositionAllowed;
        #endregion
    }
}
