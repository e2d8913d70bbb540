/*
 * Tracks the recordings tied to one broadcast and derives two statuses from them. The series
 * status comes from a single reference recording chosen by priority. The broadcast status comes
 * from the recording whose domain airing matches the parent broadcast. The class listens to its
 * own PropertyChanged: replacing MutableRecordings rebuilds the read-only Recordings wrapper, and
 * a new Recordings or IsScheduledAsSeries value triggers recomputation. Collection changes, and
 * status or series changes on single recordings, also trigger recomputation, so per-item
 * subscriptions are kept in step with the collection. Entitlement and scheduling flags are only
 * set from outside and passed through the explicit interface.
 */
using Bellelin.Core.Extensions;
using Bellelin.Core.ObserverPattern;
using Bellelin.TV.Core;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DrabeTec.ViewModels.API;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using IRecording = Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IRecording;
using BaseNotifyPropertyChanged = Bellelin.Core.ObserverPattern.BaseNotifyPropertyChanged;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation
{
    internal class BroadcastRecordingDetails : BaseNotifyPropertyChanged,
                                               IBroadcastRecordingDetails, IInternalDisposable, ITimeContextualizable
    {
        #region Fields

        /// <summary>
        /// Both statuses start as Undefined. The first computation is reached from the constructor,
        /// through the chain of notifications that the MutableRecordings assignment starts.
        /// </summary>
        private RecordingStatus _RecordingStatus = RecordingStatus.Undefined;
        /// <summary>
        /// The nullable flags stay null until code outside this class assigns them; nothing here
        /// derives them.
        /// </summary>
        private bool? _CanScheduleForRecording;
        private bool? _CanUnscheduleForRecording;
        private RecordingStatus _SeriesRecordingStatus = RecordingStatus.Undefined;
        private bool? _CanScheduleForSeriesRecording;
        private bool? _CanUnscheduleForSeriesRecording;
        private bool? _IsEntitledToRecord;
        private bool? _IsOfferedForRecording;
        /// <summary>
        /// Read-only wrapper over _MutableRecordings, rebuilt whenever MutableRecordings is
        /// replaced; interface consumers only ever see this wrapper.
        /// </summary>
        private ReadOnlyObservableCollection<IRecording> _Recordings;
        private ObservableCollection<IRecording> _MutableRecordings;
        private bool _IsScheduledAsSeries;
        private IBroadcast _ParentBroadcast;
        private DateTime? _CurrentTime;

        #endregion

        #region Constructor

        internal BroadcastRecordingDetails(IBroadcast parentBroadcast)
        {
            _ParentBroadcast = parentBroadcast;
            // The handler must be attached before MutableRecordings is assigned, because that
            // assignment's change notification is what builds Recordings and runs the first status
            // computation.
            PropertyChanged += this_OnPropertyChanged;
            MutableRecordings = new ObservableCollection<IRecording>();
        }

        #endregion

        #region Properties

        internal virtual RecordingStatus RecordingStatus
        {
            get { return _RecordingStatus; }
            set { SetValue(ref _RecordingStatus, value, () => RecordingStatus); }
        }

        internal virtual bool? CanScheduleForRecording
        {
            get { return _CanScheduleForRecording; }
            set { SetValue(ref _CanScheduleForRecording, value, () => CanScheduleForRecording); }
        }

        internal virtual bool? CanUnscheduleForRecording
        {
            get { return _CanUnscheduleForRecording; }
            set { SetValue(ref _CanUnscheduleForRecording, value, () => CanUnscheduleForRecording); }
        }

        internal virtual RecordingStatus SeriesRecordingStatus
        {
            get { return _SeriesRecordingStatus; }
            set { SetValue(ref _SeriesRecordingStatus, value, () => SeriesRecordingStatus); }
        }

        internal virtual bool? CanScheduleForSeriesRecording
        {
            get { return _CanScheduleForSeriesRecording; }
            set { SetValue(ref _CanScheduleForSeriesRecording, value, () => CanScheduleForSeriesRecording); }
        }

        internal virtual bool? CanUnscheduleForSeriesRecording
        {
            get { return _CanUnscheduleForSeriesRecording; }
            set { SetValue(ref _CanUnscheduleForSeriesRecording, value, () => CanUnscheduleForSeriesRecording); }
        }

        internal virtual bool? IsEntitledToRecord
        {
            get { return _IsEntitledToRecord; }
            set { SetValue(ref _IsEntitledToRecord, value, () => IsEntitledToRecord); }
        }

        internal virtual bool? IsOfferedForRecording
        {
            get { return _IsOfferedForRecording; }
            set { SetValue(ref _IsOfferedForRecording, value, () => IsOfferedForRecording); }
        }

        internal virtual ReadOnlyObservableCollection<IRecording> Recordings
        {
            get { return _Recordings; }
            set { SetValue(ref _Recordings, value, () => Recordings); }
        }

        internal virtual ObservableCollection<IRecording> MutableRecordings
        {
            get { return _MutableRecordings; }
            set { SetValue(ref _MutableRecordings, value, () => MutableRecordings); }
        }

        internal virtual bool IsScheduledAsSeries
        {
            get { return _IsScheduledAsSeries; }
            set { SetValue(ref _IsScheduledAsSeries, value, () => IsScheduledAsSeries); }
        }

        #endregion

        #region Frame Overrides

        /// <summary>
        /// Detaches every handler this instance attached: its own PropertyChanged, the wrapper's
        /// CollectionChanged and the handler on each current recording. Recordings is read once, so
        /// the same instance is used for all of these steps.
        /// </summary>
        protected virtual void Dispose()
        {
            var recordings = Recordings;

            PropertyChanged -= this_OnPropertyChanged;
            ((INotifyCollectionChanged)recordings).CollectionChanged -= OnRecordingsChanged;

            foreach (var recording in recordings)
            {
                recording.PropertyChanged -= Recording_PropertyChanged;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// A new MutableRecordings first releases the old wrapper's subscriptions and then wraps
        /// the new collection. Without that release, replaced collections and their items would
        /// keep calling back into this object.
        /// </summary>
        private void this_OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(MutableRecordings):
                    if (Recordings != null)
                    {
                        ((INotifyCollectionChanged)Recordings).CollectionChanged -= OnRecordingsChanged;

                        foreach (var recording in Recordings)
                        {
                            recording.PropertyChanged -= Recording_PropertyChanged;
                        }
                    }

                    if (MutableRecordings != null)
                    {
                        // Assigning Recordings raises its own notification, which re-enters this
                        // handler under the Recordings case and recomputes the statuses. The
                        // per-item subscriptions below are attached after that computation.
                        Recordings = new ReadOnlyObservableCollection<IRecording>(MutableRecordings);
                        ((INotifyCollectionChanged)Recordings).CollectionChanged += OnRecordingsChanged;

                        foreach (var recording in Recordings)
                        {
                            recording.PropertyChanged += Recording_PropertyChanged;
                        }
                    }
                    else
                    {
                        // With no mutable collection there is nothing to wrap, so Recordings
                        // becomes null as well.
                        Recordings = null;
                    }

                    break;

                case nameof(Recordings):
                case nameof(IsScheduledAsSeries):
                    DetermineRecordingStatus();
                    break;
            }
        }

        /// <summary>
        /// Keeps the per-recording subscriptions matching the collection: removed items are
        /// detached, added items are attached, and then the statuses are recomputed. A Replace
        /// carries both OldItems and NewItems, so both loops run.
        /// </summary>
        private void OnRecordingsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (IRecording recording in e.OldItems)
                {
                    recording.PropertyChanged -= Recording_PropertyChanged;
                }
            }

            if (e.NewItems != null)
            {
                foreach (IRecording recording in e.NewItems)
                {
                    recording.PropertyChanged += Recording_PropertyChanged;
                }
            }

            DetermineRecordingStatus();
        }

        /// <summary>
        /// Only the three properties that feed the derived statuses cause a recomputation; other
        /// changes on a recording are ignored.
        /// </summary>
        private void Recording_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(IRecording.RecordingStatus):
                case nameof(IRecording.SeriesRecordingStatus):
                case nameof(IRecording.SeriesId):
                    DetermineRecordingStatus();
                    break;
            }
        }

        /// <summary>
        /// The series status follows the reference recording when there is one. With an empty
        /// collection it falls back to IsScheduledAsSeries: true gives IsPlanned and false gives
        /// None. The broadcast status is computed separately afterwards.
        /// </summary>
        private void DetermineRecordingStatus()
        {
            var recording = DetermineReferenceRecording(Recordings);

            if (recording != null)
            {
                SeriesRecordingStatus = recording.SeriesRecordingStatus;
            }
            else
            {
                SeriesRecordingStatus = IsScheduledAsSeries ? RecordingStatus.IsPlanned : RecordingStatus.None;
            }

            RecordingStatus = GetRecordingStatus();
        }

        /// <summary>
        /// Returns the status of the first recording whose domain model's AiringId equals the
        /// parent broadcast's airing Id. If the parent does not yield an IAiring, or no recording
        /// matches, the result is None.
        /// </summary>
        private RecordingStatus GetRecordingStatus()
        {
            var broadcast = _ParentBroadcast.ConvertDecorating<IBroadcast, IAiring>();

            if (broadcast != null)
            {
                foreach (var recording in Recordings)
                {
                    var model = recording.ConvertDecorating<IRecording, Bellelin.TV.DomainModel.IRecording>();

                    if (model != null && broadcast.Id == model.AiringId)
                    {
                        return recording.RecordingStatus;
                    }
                }
            }

            return RecordingStatus.None;
        }

        /// <summary>
        /// Picks the recording that stands for the whole set. The first item is the starting
        /// reference. A later IsRecording item is returned at once. A later IsRecorded item always
        /// replaces the reference. A later IsPlanned item replaces it only when the reference is
        /// None or Undefined. Example: for [None, IsPlanned, IsRecorded], IsPlanned takes over at
        /// step two and IsRecorded at step three. An empty sequence returns null.
        /// </summary>
        internal static IRecording DetermineReferenceRecording(IEnumerable<IRecording> recordings)
        {
            var allRecordings = recordings.ToList();
            IRecording referenceRecording = null;

            foreach (var recording in allRecordings)
            {
                if (referenceRecording == null)
                {
                    referenceRecording = recording;
                    continue;
                }

                var recordingStatus = recording.RecordingStatus;

                if (recordingStatus == RecordingStatus.IsRecording)
                {
                    referenceRecording = recording;
                    return referenceRecording;
                }

                if (recordingStatus == RecordingStatus.IsRecorded)
                {
                    referenceRecording = recording;
                }
                else if (recordingStatus == RecordingStatus.IsPlanned)
                {
                    var referenceRecordingStatus = referenceRecording.RecordingStatus;

                    if (referenceRecordingStatus == RecordingStatus.None ||
                        referenceRecordingStatus == RecordingStatus.Undefined)
                    {
                        referenceRecording = recording;
                    }
                }
            }

            return referenceRecording;
        }

        private void SetCurrentTimeContext(DateTime? time)
        {
            _CurrentTime = time;
        }

        #endregion

        #region IBroadcastRecordingDetails Implementation

        /// <summary>
        /// The explicit interface members expose getter-only views of the internal properties, so
        /// consumers of IBroadcastRecordingDetails cannot set them.
        /// </summary>
        RecordingStatus IBroadcastRecordingDetails.RecordingStatus
        {
            get { return RecordingStatus; }
        }

        bool? IBroadcastRecordingDetails.IsEntitledToRecord
        {
            get { return IsEntitledToRecord; }
        }

        bool? IBroadcastRecordingDetails.IsOfferedForRecording
        {
            get { return IsOfferedForRecording; }
        }

        bool? IBroadcastRecordingDetails.CanScheduleForRecording
        {
            get { return CanScheduleForRecording; }
        }

        bool? IBroadcastRecordingDetails.CanUnscheduleForRecording
        {
            get { return CanUnscheduleForRecording; }
        }

        RecordingStatus IBroadcastRecordingDetails.SeriesRecordingStatus
        {
            get { return SeriesRecordingStatus; }
        }

        bool? IBroadcastRecordingDetails.CanScheduleForSeriesRecording
        {
            get { return CanScheduleForSeriesRecording; }
        }

        bool? IBroadcastRecordingDetails.CanUnscheduleForSeriesRecording
        {
            get { return CanUnscheduleForSeriesRecording; }
        }

        ReadOnlyObservableCollection<IRecording> IBroadcastRecordingDetails.Recordings
        {
            get { return Recordings; }
        }

        void IInternalDisposable.Dispose()
        {
            this.Dispose();
        }

        void ITimeContextualizable.SetCurrentTimeContext(DateTime? time)
        {
            this.SetCurrentTimeContext(time);
        }

        #endregion
    }
}
