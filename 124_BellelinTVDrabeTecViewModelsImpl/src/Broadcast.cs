using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Bellelin.Core.ObserverPattern;
using Bellelin.Core.Range;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServiceDefinition;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Recordings;
using Bellelin.TV.Model;
using IProgram = Bellelin.TV.DrabeTec.ViewModels.API.IProgram;
using IRecording = Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IRecording;
using IDomainRecording = Bellelin.TV.DomainModel.IRecording;
using RecordingStatus = Bellelin.TV.DrabeTec.ViewModels.API.RecordingStatus;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation
{
    /// <summary>
    /// View-model broadcast whose fields are set through protected virtual setters and exposed
    /// read-only through explicit interface members (as <see cref="Program"/> and <see cref="Station"/>),
    /// so subclasses such as <see cref="AiringToBroadcastAdapter"/> decide how values are filled.
    /// The contexts handed in by the <see cref="Contextualizer"/> (time, subscription, recordings,
    /// series details, last viewed position) fill the time-aware and recording members.
    /// </summary>
    internal class Broadcast : BaseNotifyPropertyChanged, IBroadcast, ITimeAwareBroadcast, IContinueWatchable, ILocalIdentifiable<string>,
                               ITimeContextualizable, ISubscriptionContextualizable, IRecordingContextualizable, ISeriesDetailContextualizable,
                               ILastViewedPositionContextualizable, IInternalDisposable
    {
        public Broadcast()
        {
            RecordingDetails = new BroadcastRecordingDetails(this);
        }

        #region Properties

        protected virtual IRange<DateTime> ScheduledBroadcastTimeFrame
        {
            get { return _ScheduledBroadcastTimeFrame; }
            // The time-aware flags depend on the frame, so they follow a new frame at once.
            set { if (SetValue( ref _ScheduledBroadcastTimeFrame, value )) ApplyTimeContext(); }
        }

        protected virtual TimeSpan Duration
        {
            get { return _Duration; }
            set { SetValue( ref _Duration, value ); }
        }

        protected virtual TimeSpan? WatchedProgress
        {
            get { return _WatchedProgress; }
            set { SetValue( ref _WatchedProgress, value ); }
        }

        protected virtual IStation Station
        {
            get { return _Station; }
            set { SetValue( ref _Station, value ); }
        }

        protected virtual IProgram Program
        {
            get { return _Program; }
            set { SetValue( ref _Program, value ); }
        }

        protected virtual bool? IsEntitledToReplayOnOTT
        {
            get { return _IsEntitledToReplayOnOTT; }
            set { SetValue( ref _IsEntitledToReplayOnOTT, value ); }
        }

        protected virtual bool? IsEntitledToReplayOnSTB
        {
            get { return _IsEntitledToReplayOnSTB; }
            set { SetValue( ref _IsEntitledToReplayOnSTB, value ); }
        }

        protected virtual bool? IsOfferedInReplay
        {
            get { return _IsOfferedInReplay; }
            set { SetValue( ref _IsOfferedInReplay, value ); }
        }

        protected virtual bool? IsPlayable
        {
            get { return _IsPlayable; }
            set { SetValue( ref _IsPlayable, value ); }
        }

        protected virtual bool? IsSubjectToBlacklisting
        {
            get { return _IsSubjectToBlacklisting; }
            set { SetValue( ref _IsSubjectToBlacklisting, value ); }
        }

        protected virtual bool? IsReplayable
        {
            get { return _IsReplayable; }
            set { SetValue( ref _IsReplayable, value ); }
        }

        protected virtual string Id
        {
            get { return _Id; }
            // The recordings of the context are matched on the id, so they are matched again.
            set { if (SetValue( ref _Id, value )) ApplyRecordingContext(); }
        }

        protected virtual BroadcastIdentifier Identifier
        {
            get { return _Identifier; }
            set { SetValue( ref _Identifier, value ); }
        }

        internal virtual BroadcastRecordingDetails RecordingDetails
        {
            get { return _RecordingDetails; }
            set { SetValue( ref _RecordingDetails, value ); }
        }

        protected virtual TimeSpan? Elapsed
        {
            get { return _Elapsed; }
            set { SetValue( ref _Elapsed, value ); }
        }

        protected virtual TimeSpan? Remaining
        {
            get { return _Remaining; }
            set { SetValue( ref _Remaining, value ); }
        }

        protected virtual bool? IsLive
        {
            get { return _IsLive; }
            set { SetValue( ref _IsLive, value ); }
        }

        protected virtual bool? HasYetToStart
        {
            get { return _HasYetToStart; }
            set { SetValue( ref _HasYetToStart, value ); }
        }

        protected virtual bool? HasFinished
        {
            get { return _HasFinished; }
            // Whether the broadcast can still be scheduled depends on it having finished.
            set { if (SetValue( ref _HasFinished, value )) DetermineRecordingCapabilities(); }
        }

        protected virtual bool? IsBlackListed
        {
            get { return _IsBlackListed; }
            set { SetValue( ref _IsBlackListed, value ); }
        }

        #endregion

        #region Contexts

        /// <summary>
        /// Works out from the time given whether the broadcast is live, has yet to start or has finished
        /// (within its <see cref="ScheduledBroadcastTimeFrame"/>, start included, end excluded, as
        /// <see cref="ExtensionsOnIBroadcast.IsLiveAt"/>). Without a time or a time frame all three are unknown (null).
        /// </summary>
        protected virtual void SetCurrentTimeContext(DateTime? timeContext)
        {
            _CurrentTimeContext = timeContext;
            ApplyTimeContext();

            (RecordingDetails as ITimeContextualizable)?.SetCurrentTimeContext(timeContext);
        }

        /// <summary>
        /// The broadcast can be recorded only when the subscription holds the network recording (NPVR) feature;
        /// without a subscription this is unknown (null).
        /// </summary>
        protected virtual void SetSubscriptionContext(IFeatureSubscription subscription)
        {
            var recordingDetails = RecordingDetails;
            if (recordingDetails == null)
                return;

            recordingDetails.IsEntitledToRecord = subscription == null
                ? (bool?)null
                : subscription.NPVR == Bellelin.TV.DomainModel.EnumTypes.NPVRType.NPVR;

            DetermineRecordingCapabilities();
        }

        /// <summary>
        /// Keeps the recordings given and shows in <see cref="RecordingDetails"/> those of this broadcast
        /// (recordings of the airing with this broadcast's id).
        /// </summary>
        protected virtual void SetRecordingContext(IEnumerable<IDomainRecording> recordings)
        {
            _RecordingsContext = recordings?.ToList();
            ApplyRecordingContext();
        }

        /// <summary>
        /// Applies one recording change to the recordings of this broadcast: a scheduled recording of this
        /// broadcast is added, an unscheduled or deleted one removed; a stopped one stays (its own status follows).
        /// </summary>
        internal virtual void ApplyRecordingChange(IDomainRecording recording, RecordingChange change)
        {
            if (recording == null || change == null || !IsRecordingOfThisBroadcast(recording))
                return;

            var recordings = (_RecordingsContext ?? Enumerable.Empty<IDomainRecording>()).Where(r => !IsSameRecording(r, recording)).ToList();

            if (change == RecordingChange.Scheduled || change == RecordingChange.Stopped)
            {
                recordings.Add(recording);
            }

            _RecordingsContext = recordings;
            ApplyRecordingContext();
        }

        /// <summary>
        /// The broadcast is scheduled as a series when one of the series details given is the series of its program.
        /// </summary>
        protected virtual void SetSeriesDetailContext(IEnumerable<ISeriesDetail> seriesDetails)
        {
            _SeriesDetailsContext = seriesDetails?.ToList();

            var recordingDetails = RecordingDetails;
            if (recordingDetails == null)
                return;

            var seriesId = ProgramSeriesId;
            recordingDetails.IsScheduledAsSeries = seriesId != null && _SeriesDetailsContext != null &&
                                                   _SeriesDetailsContext.Any(s => s != null && s.ProgramSeriesId == seriesId);

            DetermineRecordingCapabilities();
        }

        /// <summary>
        /// Applies one series recording change: a scheduled series of this broadcast's program makes it scheduled as a
        /// series, an unscheduled or deleted one ends that.
        /// </summary>
        internal virtual void ApplySeriesRecordingChange(ISeriesDetail seriesDetail, RecordingChange change)
        {
            var seriesId = ProgramSeriesId;
            if (seriesDetail == null || change == null || seriesId == null || seriesDetail.ProgramSeriesId != seriesId)
                return;

            var seriesDetails = (_SeriesDetailsContext ?? Enumerable.Empty<ISeriesDetail>()).Where(s => s != null && s.ProgramSeriesId != seriesId).ToList();

            if (change == RecordingChange.Scheduled || change == RecordingChange.Stopped)
            {
                seriesDetails.Add(seriesDetail);
            }

            SetSeriesDetailContext(seriesDetails);
        }

        protected virtual void SetWatchedProgressContext(TimeSpan? watchedProgress)
        {
            WatchedProgress = watchedProgress;
        }

        protected virtual void Dispose()
        {
            (RecordingDetails as IInternalDisposable)?.Dispose();
        }

        #endregion

        #region Helpers

        private string ProgramSeriesId => (Program as Program)?.SeriesId;

        private void ApplyTimeContext()
        {
            var timeContext = _CurrentTimeContext;
            var timeFrame = ScheduledBroadcastTimeFrame;

            if (timeContext == null || timeFrame == null)
            {
                IsLive = null;
                HasYetToStart = null;
                HasFinished = null;
                return;
            }

            var moment = timeContext.Value;
            HasYetToStart = moment < timeFrame.Start;
            IsLive = timeFrame.Start <= moment && moment < timeFrame.End;
            HasFinished = timeFrame.End <= moment;
        }

        private void ApplyRecordingContext()
        {
            var recordingDetails = RecordingDetails;
            var recordingsContext = _RecordingsContext;
            if (recordingDetails == null || recordingsContext == null)
                return;

            var ownRecordings = recordingsContext.Where(IsRecordingOfThisBroadcast).ToList();

            // The recordings shown are replaced as a whole, so the details recompute their status once.
            var previous = recordingDetails.MutableRecordings;
            recordingDetails.MutableRecordings = new ObservableCollection<IRecording>(
                ownRecordings.Select(r => (IRecording)new DomainModelRecordingToRecordingAdapter(r, false)));

            if (previous != null)
            {
                foreach (var recording in previous)
                {
                    (recording as IInternalDisposable)?.Dispose();
                }
            }

            DetermineRecordingCapabilities();
        }

        private bool IsRecordingOfThisBroadcast(IDomainRecording recording)
        {
            var id = Id;
            if (recording == null || id == null)
                return false;

#pragma warning disable 618
            return (recording.Airing?.Id ?? recording.AiringId) == id;
#pragma warning restore 618
        }

        private static bool IsSameRecording(IDomainRecording left, IDomainRecording right)
        {
            if (ReferenceEquals(left, right))
                return true;

            var leftId = (left as Bellelin.Core.Identification.IIdentifiable<string>)?.Id;
            return leftId != null && leftId == (right as Bellelin.Core.Identification.IIdentifiable<string>)?.Id;
        }

        /// <summary>
        /// A single recording can be scheduled when the user may record, the broadcast has not finished and it is not
        /// recorded yet; it can be unscheduled while it is planned or recording. A series can be scheduled when the
        /// user may record, the program is part of a series and the series is not scheduled yet; it can be unscheduled
        /// while it is. Unknown entitlement leaves the scheduling answers unknown (null).
        /// </summary>
        private void DetermineRecordingCapabilities()
        {
            var recordingDetails = RecordingDetails;
            if (recordingDetails == null)
                return;

            var isEntitledToRecord = recordingDetails.IsEntitledToRecord;
            var recordingStatus = recordingDetails.RecordingStatus;
            var isRecordingPlannedOrRunning = recordingStatus == RecordingStatus.IsPlanned || recordingStatus == RecordingStatus.IsRecording;
            var hasRecording = isRecordingPlannedOrRunning || recordingStatus == RecordingStatus.IsRecorded;

            recordingDetails.CanScheduleForRecording = isEntitledToRecord == null
                ? (bool?)null
                : isEntitledToRecord == true && HasFinished != true && !hasRecording;
            recordingDetails.CanUnscheduleForRecording = isRecordingPlannedOrRunning;

            var isScheduledAsSeries = recordingDetails.IsScheduledAsSeries;
            recordingDetails.CanScheduleForSeriesRecording = isEntitledToRecord == null
                ? (bool?)null
                : isEntitledToRecord == true && ProgramSeriesId != null && !isScheduledAsSeries;
            recordingDetails.CanUnscheduleForSeriesRecording = isScheduledAsSeries;
        }

        #endregion

        #region Interface implementations

        IRange<DateTime> IBroadcast.ScheduledBroadcastTimeFrame => ScheduledBroadcastTimeFrame;
        TimeSpan IBroadcast.Duration => Duration;
#pragma warning disable 618
        TimeSpan? IBroadcast.WatchedProgress => WatchedProgress;
#pragma warning restore 618
        TimeSpan? IContinueWatchable.WatchedProgress => WatchedProgress;
        IStation IBroadcast.Station => Station;
        IProgram IBroadcast.Program => Program;
        bool? IBroadcast.IsEntitledToReplayOnOTT => IsEntitledToReplayOnOTT;
        bool? IBroadcast.IsEntitledToReplayOnSTB => IsEntitledToReplayOnSTB;
        bool? IBroadcast.IsOfferedInReplay => IsOfferedInReplay;
        bool? IBroadcast.IsPlayable => IsPlayable;
        bool? IBroadcast.IsSubjectToBlacklisting => IsSubjectToBlacklisting;
        bool? IBroadcast.IsReplayable => IsReplayable;
        string IBroadcast.Id => Id;
        string ILocalIdentifiable<string>.Id => Id;
        BroadcastIdentifier IBroadcast.Identifier => Identifier;
        IBroadcastRecordingDetails IBroadcast.RecordingDetails => RecordingDetails;
#pragma warning disable 618
        RecordingStatus IBroadcast.RecordingStatus => RecordingDetails?.RecordingStatus;
        bool? IBroadcast.CanScheduleForRecording => RecordingDetails?.CanScheduleForRecording;
        bool? IBroadcast.CanUnscheduleForRecording => RecordingDetails?.CanUnscheduleForRecording;
        RecordingStatus IBroadcast.SeriesRecordingStatus => RecordingDetails?.SeriesRecordingStatus;
        bool? IBroadcast.CanScheduleForSeriesRecording => RecordingDetails?.CanScheduleForSeriesRecording;
        bool? IBroadcast.CanUnscheduleForSeriesRecording => RecordingDetails?.CanUnscheduleForSeriesRecording;
#pragma warning restore 618

        TimeSpan? ITimeAwareBroadcast.Elapsed => Elapsed;
        TimeSpan? ITimeAwareBroadcast.Remaining => Remaining;
        bool? ITimeAwareBroadcast.IsLive => IsLive;
        bool? ITimeAwareBroadcast.HasYetToStart => HasYetToStart;
        bool? ITimeAwareBroadcast.HasFinished => HasFinished;
        bool? ITimeAwareBroadcast.IsBlackListed => IsBlackListed;

        void ITimeContextualizable.SetCurrentTimeContext(DateTime? time) => SetCurrentTimeContext(time);
        void ISubscriptionContextualizable.SetSubscriptionContext(IFeatureSubscription subscription) => SetSubscriptionContext(subscription);
        void IRecordingContextualizable.SetRecordingContext(IEnumerable<IDomainRecording> recordings) => SetRecordingContext(recordings);
        void IRecordingContextualizable.ApplyRecordingChange(IDomainRecording recording, RecordingChange change) => ApplyRecordingChange(recording, change);
        void ISeriesDetailContextualizable.SetSeriesDetailContext(IEnumerable<ISeriesDetail> seriesDetails) => SetSeriesDetailContext(seriesDetails);
        void ISeriesDetailContextualizable.ApplySeriesRecordingChange(ISeriesDetail seriesDetail, RecordingChange change) => ApplySeriesRecordingChange(seriesDetail, change);
        void ILastViewedPositionContextualizable.SetWatchedProgressContext(TimeSpan? watchedProgress) => SetWatchedProgressContext(watchedProgress);
        void IInternalDisposable.Dispose() => Dispose();

        #endregion

        #region Fields

        private IRange<DateTime> _ScheduledBroadcastTimeFrame;
        private TimeSpan _Duration;
        private TimeSpan? _WatchedProgress;
        private IStation _Station;
        private IProgram _Program;
        private bool? _IsEntitledToReplayOnOTT;
        private bool? _IsEntitledToReplayOnSTB;
        private bool? _IsOfferedInReplay;
        private bool? _IsPlayable;
        private bool? _IsSubjectToBlacklisting;
        private bool? _IsReplayable;
        private string _Id;
        private BroadcastIdentifier _Identifier;
        private BroadcastRecordingDetails _RecordingDetails;
        private TimeSpan? _Elapsed;
        private TimeSpan? _Remaining;
        private bool? _IsLive;
        private bool? _HasYetToStart;
        private bool? _HasFinished;
        private bool? _IsBlackListed;
        private DateTime? _CurrentTimeContext;
        private List<IDomainRecording> _RecordingsContext;
        private List<ISeriesDetail> _SeriesDetailsContext;

        #endregion
    }
}
