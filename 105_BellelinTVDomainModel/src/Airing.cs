/*
 * Models one airing of a program on a channel and derives its viewer-facing flags (airing now,
 * ended, progress, recording, replay, watch and scheduling permissions) from three contexts: the
 * current time, a feature subscription and a ReplayInfo snapshot. Each context has a setter that
 * stores the value only when it changes and reruns the Determine methods that depend on it. The
 * class also listens to its own PropertyChanged and, through UpdateDependentProperties, recomputes
 * flags derived from other flags, so one change cascades until values settle. A flag whose inputs
 * are missing is set to null, meaning unknown, rather than false. Previous and Next are fetched
 * lazily through injected commands.
 */
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Context;
using Bellelin.Core.Time;
using Bellelin.TV.Application;
using System;
using System.Threading.Tasks;
using DataModel = Bellelin.TV.DataModel;

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// A single airing of a program taking place on a specific <see cref="Channel"/>.
    /// </summary>
    public class Airing : BaseAiringContainingDataModelAiring, IContextualizable<IFeatureSubscription>, IContextualizable<Airing.ReplayInfo>
    {
        /// <summary>
        /// The time context comes from the time service here, but subscription and replay context
        /// start null, so SetTimeContext sets the subscription- and replay-based flags to null
        /// until those contexts are supplied through IContextualizable.
        /// </summary>
        public Airing(DataModel.IAiringDataModel containingDataModel
            , IChannel channel
            , IProgram program
            , IContextualCommand<IAiring, IAiring> getPreviousAiringCommand
            , IContextualCommand<IAiring, IAiring> getNextAiringCommand
            , ITimeService timeService
            , ISettingsProvider applicationSettingsProvider
            ) : base(containingDataModel, channel, program)
        {
            GetPreviousAiringCommand = getPreviousAiringCommand ?? throw new ArgumentNullException(nameof(getPreviousAiringCommand));
            GetNextAiringCommand = getNextAiringCommand ?? throw new ArgumentNullException(nameof(getNextAiringCommand));
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            ApplicationSettingsProvider = applicationSettingsProvider ?? throw new ArgumentNullException(nameof(applicationSettingsProvider));
            _Channel = channel; //Setting the 'private' outer channel field of BaseAiringContainingDataModel as well.
            // Must follow the assignments above: it calls TimeService, and the Determine methods
            // it triggers read Channel, Start and End.
            DetermineCurrentTime();
            DetermineIsHD();
            // Attached last, so the property changes made while computing the initial state do not
            // run UpdateDependentProperties; CanWatch, CanWatchOnTV and CanStartOver are only
            // computed once a later change reaches this handler.
            PropertyChanged += Airing_PropertyChanged;
        }

        /// <summary>
        /// Routes every property change raised by this airing, including those set by the Determine
        /// methods themselves, back into the dependency table.
        /// </summary>
        private void Airing_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            UpdateDependentProperties(e.PropertyName);
        }

        /// <summary>
        /// Dependency table: for a changed property name, reruns each Determine method whose result
        /// reads that property. Context values are read once at entry so every method in a case
        /// uses the same time, subscription and replay info. The _ContextSubscription and
        /// _ContextReplay cases are not real properties; the context setters call this method with
        /// those names directly. A name not listed here, such as CanWatch, does nothing, which is
        /// what ends a cascade.
        /// </summary>
        private void UpdateDependentProperties(string propertyName)
        {
            var currentTime = _ContextTime;
            var subscription = _ContextSubscription;
            var replayInfo = _ContextReplay;
            switch (propertyName)
            {
                // CanStartOver mirrors CanReplay, and CanWatch needs CanReplay for airings that
                // have ended.
                case nameof(CanReplay):
                    DetermineCanWatch();
                    DetermineCanStartOver();
                    break;
                case nameof(CanReplayOnTV):
                    DetermineCanWatchOnTV();
                    break;
                // A channel change can alter the HD, NPVR and broadcast flags, so every
                // channel-dependent permission is redone.
                case nameof(Channel):
                    DetermineIsHD();
                    DetermineCanScheduleForRecording(subscription, currentTime);
                    DetermineCanScheduleForSeriesRecording(subscription);
                    DetermineCanWatch();
                    DetermineCanWatchOnTV();
                    break;
                case nameof(_ContextSubscription):
                    DetermineCanScheduleForRecording(subscription, currentTime);
                    DetermineCanScheduleForSeriesRecording(subscription);
                    DetermineCanUnscheduleForRecording(subscription);
                    DetermineCanUnscheduleForSeriesRecording(subscription);
                    break;
                // Replay info feeds only these four directly; CanWatch, CanWatchOnTV and
                // CanStartOver follow through the cascade when CanReplay or CanReplayOnTV change.
                case nameof(_ContextReplay):
                    DetermineIsEligibleForReplay(currentTime, replayInfo);
                    DetermineCanReplay(currentTime, replayInfo);
                    DetermineReplayableUntil(replayInfo);
                    DetermineCanReplayOnTV(currentTime, replayInfo);
                    break;
                case nameof(HasEnded):
                    DetermineCanWatch();
                    DetermineCanWatchOnTV();
                    break;
                case nameof(IsAiringNow):
                    DetermineCanWatch();
                    DetermineCanWatchOnTV();
                    break;
                case nameof(IsScheduledForRecording):
                    DetermineCanScheduleForRecording(subscription, currentTime);
                    DetermineCanUnscheduleForRecording(subscription);
                    DetermineIsRecordingNow(currentTime);
                    break;
                case nameof(IsScheduledForSeriesRecording):
                    DetermineCanScheduleForSeriesRecording(subscription);
                    DetermineCanUnscheduleForSeriesRecording(subscription);
                    DetermineIsRecordingNow(currentTime);
                    break;
                case nameof(Program):
                    DetermineCanScheduleForSeriesRecording(subscription);
                    break;
                case nameof(Start):
                    DetermineMinutesProgressed(currentTime);
                    break;
                case nameof(End):
                    DetermineMinutesProgressed(currentTime);
                    DetermineCanScheduleForRecording(subscription, currentTime);
                    break;
            }
        }

        /// <summary>
        /// Virtual getters let a subclass substitute these services; the constructor fills them
        /// from its null-checked arguments.
        /// </summary>
        protected virtual ITimeService TimeService { get; }
        protected virtual IContextualCommand<IAiring, IAiring> GetPreviousAiringCommand { get; }
        protected virtual IContextualCommand<IAiring, IAiring> GetNextAiringCommand { get; }
        protected virtual ISettingsProvider ApplicationSettingsProvider { get; }

        #region Being DetermineIsHD
        /// <summary>
        /// Null when the airing has no channel.
        /// </summary>
        private void DetermineIsHD()
        {
            IsHD = Channel?.IsHDEnabled;
        }
        #endregion // End DetermineIsHD

        #region Begin DeterminePrevious

        /// <summary>
        /// Reading starts a background fetch without waiting and returns whatever is stored now, so
        /// the first read usually yields null and a later read the loaded airing. If the command's
        /// task is already complete, the await continues synchronously and this same read returns
        /// the result.
        /// </summary>
        protected override IAiring Previous
        {
            get
            {
                _ = DeterminePrevious();
                return base.Previous;
            }
        }

        /// <summary>
        /// Fetches only while no previous airing is stored; an exception leaves it null, so the
        /// next read of Previous tries again.
        /// </summary>
        private async Task DeterminePrevious()
        {
            if (base.Previous == null)
            {
                try
                {
                    base.Previous = await GetPreviousAiringCommand.Execute(this).ConfigureAwait(false);
                }
                catch
                {
                    //ignore
                }
            }
        }

        #endregion //End DeterminePrevious

        #region Begin DetermineNext

        /// <summary>
        /// Same lazy load as Previous, started on each read while nothing is stored and with
        /// exceptions ignored.
        /// </summary>
        protected override IAiring Next
        {
            get
            {
                _ = DetermineNext();
                return base.Next;
            }
        }

        private async Task DetermineNext()
        {
            if (base.Next == null)
            {
                try
                {
                    Next = await GetNextAiringCommand.Execute(this).ConfigureAwait(false);
                }
                catch
                {
                    //ignore
                }
            }
        }

        #endregion //End DetermineNext

        #region Begin DetermineMinutesProgressed

        /// <summary>
        /// Clamps progress to the airing: 0 before Start or without a time, the full length after
        /// End, otherwise whole minutes since Start. For Start 20:00 and End 21:00: 20:45:50 gives
        /// 45 because the cast truncates, 22:10 gives 60 and 19:30 gives 0.
        /// </summary>
        private void DetermineMinutesProgressed(DateTime? contextTime)
        {
            if (contextTime == null)
            {
                MinutesProgressed = 0;
            }
            else
            {
                DateTime end = End;
                DateTime start = Start;
                if (contextTime.Value > end)
                {
                    MinutesProgressed = (ulong)(end - start).TotalMinutes;
                }
                else if (contextTime.Value < start)
                {
                    MinutesProgressed = 0;
                }
                else
                {
                    MinutesProgressed = (ulong)(contextTime.Value - start).TotalMinutes;
                }
            }
        }

        #endregion //End DetermineMinutesProgressed

        #region Begin DetermineIsAiringNow

        /// <summary>
        /// IsAiringAt excludes both bounds, so at exactly Start the airing is not yet airing now.
        /// </summary>
        private void DetermineIsAiringNow(DateTime? contextTime)
        {
            if (contextTime != null)
            {
                IsAiringNow = IsAiringAt(contextTime.Value);
            }
            else
            {
                IsAiringNow = false;
            }
        }

        #endregion //End DetermineIsAiringNow

        #region Begin DetermineHasEnded

        /// <summary>
        /// Strictly after End, so at exactly End the airing is neither airing now nor ended.
        /// </summary>
        private void DetermineHasEnded(DateTime? contextTime)
        {
            HasEnded = contextTime != null && contextTime.Value > End;
        }

        #endregion //End DetermineHasEnded

        /// <summary>
        /// Null when neither scheduling flag is known or there is no context time.
        /// </summary>
        private bool? _IsRecordingNow;
        public bool? IsRecordingNow
        {
            get => _IsRecordingNow;
            set => SetProperty(ref _IsRecordingNow, value);
        }

        #region Begin DetermineIsRecordingNow
        private void DetermineIsRecordingNow(DateTime? contextTime)
        {
            // Combines the two scheduling flags: true if either is true, otherwise the first known
            // one. For (null, false) or (false, null) this gives false; only (null, null) stays
            // null.
            var isScheduled = (IsScheduledForRecording ?? false) || (IsScheduledForSeriesRecording ?? false) ? true : IsScheduledForRecording ?? IsScheduledForSeriesRecording;

            if (isScheduled == null || contextTime == null)
            {
                IsRecordingNow = null;
            }
            else
            {
                IsRecordingNow = IsAiringAt(contextTime.Value) && isScheduled.Value;
            }
        }
        #endregion //End DetermineIsRecordingNow

        #region Begin DetermineCanScheduleForRecording

        /// <summary>
        /// Null when any input is unknown. Otherwise true only with NPVR in the subscription (not
        /// Undefined), no recording already scheduled, an End still after the context time and an
        /// NPVR-enabled channel, so an airing already in progress can still be scheduled.
        /// </summary>
        private void DetermineCanScheduleForRecording(IFeatureSubscription subscription, DateTime? contextTime)
        {
            IChannel airingChannel = Channel;
            bool? isAlreadyScheduled = IsScheduledForRecording;
            DateTime endtime = End;
            if (airingChannel == null || subscription == null || contextTime == null || isAlreadyScheduled == null)
            {
                CanScheduleForRecording = null;
            }
            else
            {
                var isNPVRSupported = subscription.NPVR != EnumTypes.NPVRType.Undefined;
                CanScheduleForRecording = isNPVRSupported && isAlreadyScheduled == false && endtime > contextTime.Value && airingChannel.IsNPVREnabled;
            }
        }
        #endregion //End DetermineCanScheduleForRecording

        #region Begin DetermineCanScheduleForSeriesRecording

        /// <summary>
        /// Like single recording, but requires a non-empty SeriesId on the program instead of a
        /// future End, so no time check applies.
        /// </summary>
        private void DetermineCanScheduleForSeriesRecording(IFeatureSubscription subscription)
        {
            bool? isSeriesAlreadyScheduled = IsScheduledForSeriesRecording;
            IProgram program = Program;
            IChannel airingChannel = Channel;
            if (subscription == null || program == null || airingChannel == null || isSeriesAlreadyScheduled == null)
            {
                CanScheduleForSeriesRecording = null;
            }
            else
            {
                var isNPVRSupported = subscription?.NPVR != EnumTypes.NPVRType.Undefined;
                CanScheduleForSeriesRecording = isNPVRSupported && isSeriesAlreadyScheduled == false && !string.IsNullOrEmpty(program.SeriesId) && airingChannel.IsNPVREnabled;
            }
        }
        #endregion // End DetermineCanScheduleForSeriesRecording

        #region Begin DetermineCanUnscheduleForRecording

        /// <summary>
        /// Needs only an NPVR subscription and an existing schedule; neither channel nor time is
        /// checked.
        /// </summary>
        private void DetermineCanUnscheduleForRecording(IFeatureSubscription subscription)
        {
            bool? isAlreadyScheduled = IsScheduledForRecording;
            if (subscription == null || isAlreadyScheduled == null)
            {
                CanUnscheduleForRecording = null;
            }
            else
            {
                var isNPVRSupported = subscription.NPVR != EnumTypes.NPVRType.Undefined;
                CanUnscheduleForRecording = isNPVRSupported && isAlreadyScheduled == true;
            }
        }
        #endregion //End DetermineCanUnscheduleForRecording

        #region Begin DetermineCanUnscheduleForSeriesRecording

        private void DetermineCanUnscheduleForSeriesRecording(IFeatureSubscription subscription)
        {
            bool? isSeriesAlreadyScheduled = IsScheduledForSeriesRecording;
            if (subscription == null || isSeriesAlreadyScheduled == null)
            {
                CanUnscheduleForSeriesRecording = null;
            }
            else
            {
                var isNPVRSupported = subscription.NPVR != EnumTypes.NPVRType.Undefined;
                CanUnscheduleForSeriesRecording = isNPVRSupported && isSeriesAlreadyScheduled == true;
            }
        }
        #endregion // End DetermineCanUnscheduleForSeriesRecording

        #region Begin DetermineIsEligibleForReplay

        /// <summary>
        /// Null when IsOfferedToReplay or the time is unknown; otherwise the offered flag's value
        /// is not read, only whether OfferedReplayableUntil is set and still after the context
        /// time.
        /// </summary>
        private void DetermineIsEligibleForReplay(DateTime? contextTime, ReplayInfo replayInfo)
        {
            bool? offeredToReplay = replayInfo?.IsOfferedToReplay;
            DateTime? offeredReplayableUntil = replayInfo?.OfferedReplayableUntil;
            if (offeredToReplay == null || contextTime == null)
            {
                IsEligibleForReplay = null;
            }
            else
            {
                IsEligibleForReplay = offeredReplayableUntil != null && contextTime.Value < offeredReplayableUntil;
            }
        }
        #endregion //End DetermineIsEligibleForReplay

        #region Begin DetermineCanReplay

        /// <summary>
        /// Uses the entitlement fields: true only when entitled and the context time is before
        /// EntitledReplayableUntil; a missing end date gives false, not null.
        /// </summary>
        private void DetermineCanReplay(DateTime? contextTime, ReplayInfo replayInfo)
        {
            bool? entitledToReplay = replayInfo?.IsEntitledToReplay;
            DateTime? entitlementReplayableUntil = replayInfo?.EntitledReplayableUntil;
            if (contextTime == null || entitledToReplay == null)
            {
                CanReplay = null;
            }
            else
            {
                CanReplay = entitlementReplayableUntil != null && entitledToReplay.Value && contextTime.Value < entitlementReplayableUntil;
            }
        }
        #endregion //End DetermineCanReplay

        #region Begin DetermineReplayableUntil

        /// <summary>
        /// Exposes the entitlement end date, not the offered one.
        /// </summary>
        private void DetermineReplayableUntil(ReplayInfo replayInfo)
        {
            ReplayableUntil = replayInfo == null ? null : replayInfo.EntitledReplayableUntil;
        }
        #endregion //End DetermineReplayableUntil

        #region Begin DetermineCanWatch

        /// <summary>
        /// Null when there is no channel, or when the airing is not live and CanReplay is unknown.
        /// That check guarantees CanReplay has a value whenever the cast below runs, since a live
        /// airing short-circuits before it. Example: an ended airing with CanReplay true on a
        /// broadcast-enabled channel gives true; a future airing with CanReplay known gives false.
        /// </summary>
        private void DetermineCanWatch()
        {
            bool isAiring = IsAiringNow;
            bool hasEnded = HasEnded;
            bool? canReplay = CanReplay;
            IChannel airingChannel = Channel;
            if (airingChannel == null || !isAiring && canReplay == null)
            {
                CanWatch = null;
            }
            else
            {
                CanWatch = airingChannel.IsBroadcastEnabled && (isAiring || hasEnded && (bool)canReplay);
            }
        }

        #endregion //End DetermineCanWatch

        #region Begin DetermineCanWatchOnTV

        /// <summary>
        /// Same rule as DetermineCanWatch, using the channel's on-TV broadcast flag and
        /// CanReplayOnTV.
        /// </summary>
        private void DetermineCanWatchOnTV()
        {
            bool isAiring = IsAiringNow;
            IChannel airingChannel = Channel;
            bool hasEnded = HasEnded;
            bool? canReplayOnTV = CanReplayOnTV;
            if (airingChannel == null || !isAiring && canReplayOnTV == null)
            {
                CanWatchOnTV = null;
            }
            else
            {
                CanWatchOnTV = airingChannel.IsBroadcastOnTVEnabled && (isAiring || hasEnded && (bool)canReplayOnTV);
            }
        }

        #endregion //End DetermineCanWatchOnTV

        #region Begin DetermineCanReplayOnTV

        /// <summary>
        /// On-TV counterpart of DetermineCanReplay, using the on-TV entitlement flag and end date.
        /// </summary>
        private void DetermineCanReplayOnTV(DateTime? contextTime, ReplayInfo replayInfo)
        {
            bool? entitledToReplayOnTV = replayInfo?.IsEntitledToReplayOnTV;
            DateTime? entitlementReplayableOnTVUntil = replayInfo?.EntitledReplayableOnTVUntil;
            if (contextTime == null || entitledToReplayOnTV == null)
            {
                CanReplayOnTV = null;
            }
            else
            {
                CanReplayOnTV = entitlementReplayableOnTVUntil != null && entitledToReplayOnTV.Value && contextTime.Value < entitlementReplayableOnTVUntil;
            }
        }
        #endregion //End DetermineCanReplayOnTV

        /// <summary>
        /// Immutable snapshot of replay rights: offered values and entitled values, each for
        /// general and on-TV replay. Changing the context needs a new instance, and because
        /// SetReplayContext compares references, a new instance with equal values still triggers a
        /// full recompute.
        /// </summary>
        public class ReplayInfo
        {
            public ReplayInfo(bool? isOfferedToReplay, bool? isOfferedToReplayOnTV, DateTime? offeredReplayableUntil, DateTime? offeredReplayableOnTVUntil
                , bool? isEntitledToReplay, bool? isEntitledToReplayOnTV, DateTime? entitledReplayableUntil, DateTime? entitledReplayableOnTVUntil)
            {
                IsOfferedToReplay = isOfferedToReplay;
                IsOfferedToReplayOnTV = isOfferedToReplayOnTV;
                OfferedReplayableUntil = offeredReplayableUntil;
                OfferedReplayableOnTVUntil = offeredReplayableOnTVUntil;
                IsEntitledToReplay = isEntitledToReplay;
                IsEntitledToReplayOnTV = isEntitledToReplayOnTV;
                EntitledReplayableUntil = entitledReplayableUntil;
                EntitledReplayableOnTVUntil = entitledReplayableOnTVUntil;
            }

            public bool? IsOfferedToReplay { get; }

            public bool? IsOfferedToReplayOnTV { get; }

            public DateTime? OfferedReplayableUntil { get; }

            public DateTime? OfferedReplayableOnTVUntil { get; }

            public bool? IsEntitledToReplay { get; }

            public bool? IsEntitledToReplayOnTV { get; }

            public DateTime? EntitledReplayableUntil { get; }

            public DateTime? EntitledReplayableOnTVUntil { get; }

        }

        /// <summary>
        /// Mirrors CanReplay and is recomputed whenever CanReplay changes.
        /// </summary>
        private bool? _CanStartOver;
        public bool? CanStartOver
        {
            get => _CanStartOver;
            set => SetProperty(ref _CanStartOver, value);
        }

        #region Begin DetermineCanStartOver

        private void DetermineCanStartOver()
        {
            CanStartOver = CanReplay;
        }
        #endregion //End DetermineCanStartOver

        #region Begin DetermineCurrentTime

        private void DetermineCurrentTime()
        {
            SetTimeContext(TimeService.GetCurrentTime());
        }
        #endregion //End DetermineCurrentTime

        /// <summary>
        /// Last time context applied; null turns the time-based flags to false or null.
        /// </summary>
        private DateTime? _ContextTime;
        /// <summary>
        /// Runs only on change. The field is stored before the Determine calls because the changes
        /// they raise reach UpdateDependentProperties, which reads _ContextTime for cascaded flags
        /// such as CanWatch. The current subscription and replay context are read so the time-based
        /// flags use them.
        /// </summary>
        protected override void SetTimeContext(DateTime? context)
        {
            if (_ContextTime != context)
            {
                _ContextTime = context;
                var subscription = _ContextSubscription;
                var replayInfo = _ContextReplay;
                DetermineIsAiringNow(context);
                DetermineHasEnded(context);
                DetermineMinutesProgressed(context);
                DetermineIsRecordingNow(context);
                DetermineCanScheduleForRecording(subscription, context);
                DetermineIsEligibleForReplay(context, replayInfo);
                DetermineCanReplay(context, replayInfo);
                DetermineCanReplayOnTV(context, replayInfo);
            }
        }

        /// <summary>
        /// Compared by reference in SetSubscriptionContext, since an interface type has no equality
        /// operator of its own.
        /// </summary>
        private IFeatureSubscription _ContextSubscription;
        protected virtual void SetSubscriptionContext(IFeatureSubscription context)
        {
            if(_ContextSubscription != context)
            {
                _ContextSubscription = context;
                UpdateDependentProperties(nameof(_ContextSubscription));
            }
        }
        /// <summary>
        /// Clearing sets the context to null, so every subscription-based flag becomes null
        /// (unknown), not false.
        /// </summary>
        protected virtual void ClearSubscriptionContext()
        {
            SetSubscriptionContext(null);
        }

        IFeatureSubscription IContextualizable<IFeatureSubscription>.Context { set => SetSubscriptionContext(value); }
        void IContextualizable<IFeatureSubscription>.ClearContext()
        {
            ClearSubscriptionContext();
        }

        private ReplayInfo _ContextReplay;
        protected virtual void SetReplayContext(ReplayInfo context)
        {
            if (_ContextReplay != context)
            {
                _ContextReplay = context;
                UpdateDependentProperties(nameof(_ContextReplay));
            }
        }
        protected virtual void ClearReplayContext()
        {
            SetReplayContext(null);
        }
        ReplayInfo IContextualizable<ReplayInfo>.Context { set => SetReplayContext(value); }
        void IContextualizable<ReplayInfo>.ClearContext()
        {
            ClearReplayContext();
        }


        /// <summary>
        /// Exclusive at both ends: for Start 20:00 and End 21:00, 20:00 and 21:00 return false and
        /// 20:30 returns true.
        /// </summary>
        public bool IsAiringAt(DateTime moment)
        {
            return Start < moment
                && moment < End;
        }

        /// <summary>
        /// Refreshes only by re-reading the current time into the time context; nothing is awaited.
        /// </summary>
        [Obsolete("30/06/2021: Use the SetTimeContext on the airing and drive this from the view models. This is already implemented in the new view models")]
        protected override Task RequestStatusRefresh()
        {
            DetermineCurrentTime();
            return Task.CompletedTask;
        }
    }
}
