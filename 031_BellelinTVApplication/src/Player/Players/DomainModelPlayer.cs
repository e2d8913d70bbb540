/*
 * Wraps another player and reshapes its timing and permission streams from the domain model of the
 * loaded item. Each loaded item is converted to a domain model, and UpdateMediaData pushes the
 * media length and four command flags into local subjects. Those flags are combined with the
 * wrapped player's own flags. For a channel with a current airing, position and length come from
 * the clock and the airing bounds rather than from the player. The latest combined flags are
 * cached in fields, so Pause, SetPosition, SeekForward and SeekBackward can refuse a command at
 * once with an error result.
 */
namespace Bellelin.TV.Application.Player.Players
{
    using System;
    using System.Threading.Tasks;
    using Bellelin.Player.API;
    using Bellelin.Player.Players;
    using Bellelin.TV.DomainModel;
    using Bellelin.Core;
    using Bellelin.Player;
    using Bellelin.TV.DomainModel.EnumTypes;
    using Bellelin.Core.Observer;
    using Bellelin.Core.TimeServices;
    using Bellelin.Core.Conversion;
    using System.ComponentModel;

    public class DomainModelPlayer : Bellelin.Player.Player
    {
        #region Constructors

        public DomainModelPlayer(IPlayer player, IConverter<IPlayableItem, IBaseDomainModel> playableItemToDomainModelConverter, IReadOnlyTimeService<DateTime> timeService) : base(player)
        {
            PlayableItemToDomainModelConverter = playableItemToDomainModelConverter ?? throw new ArgumentNullException(nameof(playableItemToDomainModelConverter));
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));

            // The public streams are assigned before the subscriptions below, because TrackLatest
            // subscribes to the combined flag observables and needs them to exist.
            this.MediaLength = this._MediaLength;
            this.MediaPosition = this._MediaPosition;
            // A null on either side counts as allowed, so the result is false only when a side
            // reports false; for example, base true and local false gives false, which lets the
            // domain model restrict a permissive player.
            this.IsPauseAllowed = base.IsPauseAllowed.CombineLatest(_IsPauseAllowed, (baseIPA, localIPA) => (baseIPA ?? true) && (localIPA ?? true));
            this.IsSetPositionAllowed = base.IsSetPositionAllowed.CombineLatest(_IsSetPositionAllowed, (baseIPA, localIPA) => (baseIPA ?? true) && (localIPA ?? true));
            this.IsSeekForwardAllowed = base.IsSeekForwardAllowed.CombineLatest(_IsSeekForwardAllowed, (baseIPA, localIPA) => (baseIPA ?? true) && (localIPA ?? true));
            this.IsSeekBackwardAllowed = base.IsSeekBackwardAllowed.CombineLatest(_IsSeekBackwardAllowed, (baseIPA, localIPA) => (baseIPA ?? true) && (localIPA ?? true));

            // The loaded-item subscription is what sets DomainModel, which the position and length
            // observers read on every value; until an item is converted, they pass the player's
            // values through unchanged.
            this.SubscribeLoadedMediaObserver();
            this.SubscribeMediaPositionObserver();
            this.SubscribeMediaLengthObserver();

            // The fields these write start false, so every command override refuses until its
            // combined stream has produced true.
            this.TrackLatest(ref _IsPauseAllowedObserverSubscriptionDisposable, this.IsPauseAllowed, (next) => { _LatestIsPauseAllowed = next; });
            this.TrackLatest(ref _IsSetPositionAllowedObserverSubscriptionDisposable, this.IsSetPositionAllowed, (next) => SetPositionTest(next));
            this.TrackLatest(ref _IsSeekForwardAllowedObserverSubscriptionDisposable, this.IsSeekForwardAllowed, (next) => _LatestIsSeekForwardAllowed = next);
            this.TrackLatest(ref _IsSeekBackwardAllowedObserverSubscriptionDisposable, this.IsSeekBackwardAllowed, (next) => _LatestIsSeekBackwardAllowed = next);
        }

        private void SetPositionTest(bool next)
        {
            _LatestIsSetPositionAllowed = next;
        }

        #endregion //Constructors

        #region Destructors

        /// <summary>
        /// Releases whichever subscriptions the fields still hold; the null-conditional calls skip
        /// any that a completion handler cleared or that were never made because a retrievable
        /// check returned early.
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
        /// Stores the new subscription in the referenced field and forwards each value to onNext;
        /// errors are swallowed, and on completion the subscription the field held before this
        /// call, captured in localDisposable, is disposed.
        /// </summary>
        private void TrackLatest<TSource>(ref IDisposable disposable, IObservable<TSource> observable, Action<TSource> onNext)
        {
            var localDisposable = disposable;
            disposable = observable.Subscribe(new Observer<TSource>((latestObject) => onNext(latestObject), () =>
            {
                localDisposable?.Dispose();
                localDisposable = null;
            }, (exception) => { }));
        }

        #endregion //Destructors

        #region Members

        /// <summary>
        /// MediaLength and MediaPosition expose these directly; they are fed both from the wrapped
        /// player's streams and, for length, from UpdateMediaData.
        /// </summary>
        private readonly Subject<TimeSpan> _MediaLength = new Subject<TimeSpan>(() => { });
        private readonly Subject<TimeSpan> _MediaPosition = new Subject<TimeSpan>(() => { });

        private readonly Subject<bool> _IsPauseAllowed = new Subject<bool>(() => { });
        private readonly Subject<bool> _IsSeekBackwardAllowed = new Subject<bool>(() => { });
        private readonly Subject<bool> _IsSeekForwardAllowed = new Subject<bool>(() => { });
        private readonly Subject<bool> _IsSetPositionAllowed = new Subject<bool>(() => { });

        private IDisposable _LoadedItemObserverSubscriptionDisposable;
        private IDisposable _MediaPositionObserverSubscriptionDisposable;
        private IDisposable _MediaLengthObserverSubscriptionDisposable;

        private IDisposable _IsPauseAllowedObserverSubscriptionDisposable;
        private IDisposable _IsSetPositionAllowedObserverSubscriptionDisposable;
        private IDisposable _IsSeekForwardAllowedObserverSubscriptionDisposable;
        private IDisposable _IsSeekBackwardAllowedObserverSubscriptionDisposable;

        /// <summary>
        /// Synchronous copies of the combined flags, read by the command overrides.
        /// </summary>
        private bool _LatestIsPauseAllowed;
        private bool _LatestIsSeekBackwardAllowed;
        private bool _LatestIsSeekForwardAllowed;
        private bool _LatestIsSetPositionAllowed;

        #endregion //Members

        #region Properties

        protected readonly IConverter<IPlayableItem, IBaseDomainModel> PlayableItemToDomainModelConverter;
        protected readonly IReadOnlyTimeService<DateTime> TimeService;

        /// <summary>
        /// Always true because _MediaLength is also fed from the domain model by UpdateMediaData,
        /// even when base.IsMediaLengthRetrievable is false.
        /// </summary>
        public override bool IsMediaLengthRetrievable => true;
        public override IObservable<TimeSpan> MediaLength { get; }
        public override IObservable<TimeSpan> MediaPosition { get; }
        public override IObservable<bool> IsPauseAllowed { get; }
        public override IObservable<bool> IsSeekBackwardAllowed { get; }
        public override IObservable<bool> IsSeekForwardAllowed { get; }
        public override IObservable<bool> IsSetPositionAllowed { get; }

        protected virtual IBaseDomainModel DomainModel { get; private set; }

        #endregion //Properties

        private void SubscribeLoadedMediaObserver()
        {
            // A null result or an unrecognised model type still replaces DomainModel through
            // UpdateDomainModel.
            this.TrackLatest(ref _LoadedItemObserverSubscriptionDisposable, LoadedItem, (IPlayableItem playableItem) =>
            {
                IBaseDomainModel domainModel = PlayableItemToDomainModelConverter.Convert(playableItem);
                UpdateDomainModel(domainModel);
            });
        }

        private void SubscribeMediaPositionObserver()
        {
            // Without a retrievable base position no subscription is made, and MediaPosition never
            // produces a value.
            if (IsMediaPositionRetrievable == false)
            {
                return;
            }

            _MediaPositionObserverSubscriptionDisposable = base.MediaPosition.Subscribe(new Observer<TimeSpan>(timeSpan =>
            {
                // The time service, not the player's timeSpan, gives the elapsed time since the
                // airing's start; for example, start 20:00 and clock 20:45 gives 00:45:00, and
                // before the start the position is clamped to zero.
                if (this.DomainModel is IChannel channel && channel.CurrentAiring != null)
                {
                    if (TimeService.GetCurrentTime() > channel.CurrentAiring.Start)
                    {
                        _MediaPosition.PushNext(TimeService.GetCurrentTime() - channel.CurrentAiring.Start);
                    }
                    else
                    {
                        _MediaPosition.PushNext(TimeSpan.FromMinutes(0));
                    }
                }
                else
                {
                    _MediaPosition.PushNext(timeSpan);
                }
            }
            , () =>
            {
                // Completion is forwarded and the field is cleared so the finalizer skips this
                // subscription.
                _MediaPosition.PushCompleted();
                _MediaPositionObserverSubscriptionDisposable?.Dispose();
                _MediaPositionObserverSubscriptionDisposable = null;
            }
            , exception =>
            {
                _MediaPosition.PushError(exception);
            }));
        }

        private void SubscribeMediaLengthObserver()
        {
            // This checks the wrapped player's capability, not the overridden property, which is
            // always true.
            if (base.IsMediaLengthRetrievable == false)
            {
                return;
            }

            _MediaLengthObserverSubscriptionDisposable = base.MediaLength.Subscribe(new Observer<TimeSpan>(timeSpan =>
            {
                if (this.DomainModel is IChannel channel && channel.CurrentAiring != null)
                {
                    // The scheduled span replaces the player's value; for example, 20:00 to 21:00
                    // gives one hour.
                    _MediaLength.PushNext(channel.CurrentAiring.End - channel.CurrentAiring.Start);
                }
                else
                {
                    _MediaLength.PushNext(timeSpan);
                }
            }
            , () =>
            {
                _MediaLength.PushCompleted();
                _MediaLengthObserverSubscriptionDisposable?.Dispose();
                _MediaLengthObserverSubscriptionDisposable = null;
            }
            , exception =>
            {
                _MediaLength.PushError(exception);
            }));
        }
        /// <summary>
        /// The handler is detached from the previous model first, so its later changes stop
        /// triggering UpdateMediaData. UpdateMediaData runs once before the handler is attached to
        /// the new model.
        /// </summary>
        protected virtual void UpdateDomainModel(IBaseDomainModel domainModel)
        {
            if (DomainModel != null)
            {
                DomainModel.PropertyChanged -= DomainModel_PropertyChanged;
            }

            DomainModel = domainModel;

            UpdateMediaData();

            if (DomainModel != null)
            {
                DomainModel.PropertyChanged += DomainModel_PropertyChanged;
            }
        }

        protected virtual void UpdateMediaData()
        {
            // Type checks run in order and only the first match applies. A null or unmatched model
            // pushes nothing, so all streams keep their last values.
            if (this.DomainModel is IAiring airing)
            {
                _MediaLength.PushNext(airing.End - airing.Start);
                // A null CanReplay counts as false, which forbids all four commands for that
                // airing.
                _IsPauseAllowed.PushNext(airing.CanReplay ?? false);
                _IsSetPositionAllowed.PushNext(airing.CanReplay ?? false);
                _IsSeekBackwardAllowed.PushNext(airing.CanReplay ?? false);
                _IsSeekForwardAllowed.PushNext(airing.CanReplay ?? false);
            }
            else if (this.DomainModel is IChannel channel)
            {
                // Seeking forward on a channel is always refused from the domain side.
                _IsSeekForwardAllowed.PushNext(false);

                // Without a current airing no length is pushed, and the flags follow the channel's
                // IsReplayEnabled.
                if (channel.CurrentAiring != null)
                {
                    _MediaLength.PushNext(channel.CurrentAiring.End - channel.CurrentAiring.Start);


                    _IsPauseAllowed.PushNext(channel.CurrentAiring.CanReplay ?? false);
                    _IsSetPositionAllowed.PushNext(channel.CurrentAiring.CanReplay ?? false);
                    _IsSeekBackwardAllowed.PushNext(channel.CurrentAiring.CanReplay ?? false);
                }
                else
                {
                    _IsPauseAllowed.PushNext(channel.IsReplayEnabled);
                    _IsSetPositionAllowed.PushNext(channel.IsReplayEnabled);
                    _IsSeekBackwardAllowed.PushNext(channel.IsReplayEnabled);
                }
            }
            else if (this.DomainModel is IRecording recording)
            {
                _MediaLength.PushNext(recording.End - recording.Start);
                _IsPauseAllowed.PushNext(true);
                _IsSetPositionAllowed.PushNext(true);
                _IsSeekForwardAllowed.PushNext(true);
                _IsSeekBackwardAllowed.PushNext(true);
            }
            else if (this.DomainModel is IVOD vod)
            {
                _MediaLength.PushNext(vod.Duration);
                _IsPauseAllowed.PushNext(true);
                _IsSetPositionAllowed.PushNext(true);
                _IsSeekForwardAllowed.PushNext(true);
                _IsSeekBackwardAllowed.PushNext(true);
            }
        }

        /// <summary>
        /// Matching is by bare member name, since nameof drops the type; a Start or End change on
        /// any model therefore recomputes media data, and other names are ignored.
        /// </summary>
        protected virtual void DomainModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(IAiring.Start):
                case nameof(IAiring.End):
                case nameof(IChannel.MinutesProgressed):
                case nameof(IChannel.CurrentAiring):
                case nameof(IChannel.IsReplayEnabled):
                case nameof(IAiring.CanReplay):
                    UpdateMediaData();
                    break;
            }
        }

        #region IPlayer

        public override Task<IResult> Pause()
        {
            // A channel without replay gets ReplayUnavailable. Any other refusal, including a
            // replay channel whose airing cannot be replayed, gets OperationForbidden naming the
            // Replay type.
            if (!_LatestIsPauseAllowed)
            {
                if (this.DomainModel is IChannel channel && !channel.IsReplayEnabled)
                {
                    return Task.FromResult<IResult>(new Result(new Error() { Code = ErrorCode.ReplayUnavailable }));
                }
                else
                {
                    return Task.FromResult<IResult>(new Result(new Error() { Code = ErrorCode.OperationForbidden, Details = ReplayType.Replay.Name }));
                }
            }

            return base.Pause();
        }

        public override Task<IResult> SetPosition(TimeSpan timeSpan)
        {
            if (!_LatestIsSetPositionAllowed)
            {
                // ReplayUnavailable is also returned when the target lies past the live point:
                // with start 20:00 and clock 20:30, a target of 00:40:00 exceeds 00:30:00.
                if (this.DomainModel is IChannel channel && (!channel.IsReplayEnabled || (channel.CurrentAiring != null && timeSpan > TimeService.GetCurrentTime() - channel.CurrentAiring.Start)))
                {
                    return Task.FromResult<IResult>(new Result(new Error() { Code = ErrorCode.ReplayUnavailable }));
                }
                else
                {
                    return Task.FromResult<IResult>(new Result(new Error() { Code = ErrorCode.OperationForbidden }));
                }
            }

            return base.SetPosition(timeSpan);
        }

        public override Task<IResult> SeekForward(TimeSpan timeSpan)
        {
            if (!_LatestIsSeekForwardAllowed)
            {
                // Any channel gets ReplayUnavailable, consistent with UpdateMediaData always
                // pushing false for channels; other models get OperationForbidden naming
                // ReplayPlus.
                if (this.DomainModel is IChannel)
                {
                    return Task.FromResult<IResult>(new Result(new Error() { Code = ErrorCode.ReplayUnavailable }));
                }
                else
                {
                    return Task.FromResult<IResult>(new Result(new Error() { Code = ErrorCode.OperationForbidden, Details = ReplayType.ReplayPlus.Name }));
                }
            }

            return base.SeekForward(timeSpan);
        }

        public override Task<IResult> SeekBackward(TimeSpan timeSpan)
        {
            if (!_LatestIsSeekBackwardAllowed)
            {
                if (this.DomainModel is IChannel channel && !channel.IsReplayEnabled)
                {
                    return Task.FromResult<IResult>(new Result(new Error() { Code = ErrorCode.ReplayUnavailable }));
                }
                else
                {
                    return Task.FromResult<IResult>(new Result(new Error() { Code = ErrorCode.OperationForbidden, Details = ReplayType.Replay.Name }));
                }
            }

            return base.SeekBackward(timeSpan);
        }

        #endregion //IPlayer
    }
}
