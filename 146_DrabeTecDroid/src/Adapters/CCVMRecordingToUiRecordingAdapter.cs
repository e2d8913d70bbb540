/*
 * Presents a recording view model as the UI recording model. The constructor copies identity,
 * timing, watchability, status and series counts from the recording. It subscribes to the
 * recording and, when one exists, to its broadcast's program. RecordingOnPropertyChanged
 * recomputes only the UI property tied to each changed name. FillInNumberOfRecordingsInSeries
 * computes the series counts both at construction and when the series collection property changes.
 * Dispose detaches both handlers, disposes the recording if it is IDisposable, then disposes the
 * base.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Android.Graphics;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Airing;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Recording;
using Object = Java.Lang.Object;
using Bellelin.Core.Container;
using Bellelin.Core.Range;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Recordings;
using DrabeTec.Droid.Extensions;

namespace DrabeTec.Droid.Adapters
{
    /// <summary>
    /// Adapter for CCVM Recording to UI Recording model.
    /// </summary>
    public class CCVMRecordingToUiRecordingAdapter : Recording, IContainer<IRecording>
    {
        #region Constructors

        /// <summary>
        /// Get a CCVM Recording as UI Recording model
        /// </summary>
        /// <param name="containedItem">contained item</param>
        public CCVMRecordingToUiRecordingAdapter(IRecording containedItem)
        {
            ContainedItem = containedItem ?? throw new ArgumentNullException(nameof(containedItem));

            IBroadcast broadcast = containedItem.Broadcast;
            IRange<DateTime> timing = containedItem.Timing;
            // The status comes from the recording itself here, while the series counts use each
            // recording's broadcast status.
            RecordingStatus? recordingStatus = containedItem.RecordingStatus;

            containedItem.PropertyChanged += RecordingOnPropertyChanged;

            // Without a program, _subscribedProgram stays null, and Dispose checks for that.
            if (broadcast?.Program != null)
            {
                _subscribedProgram = broadcast.Program;
                _subscribedProgram.PropertyChanged += ProgramOnPropertyChanged;

                // Zero or negative durations are skipped, so RuntimeMillis keeps its default. A
                // valid value is cast to int milliseconds; for example, 45 minutes becomes
                // 2,700,000. An int holds up to about 24.8 days.
                if (broadcast.Program.Duration != null && broadcast.Program.Duration.Value.TotalMilliseconds > 0)
                {
                    double? duration = broadcast.Program.Duration?.TotalMilliseconds;
                    RuntimeMillis = (int)duration; // runtime in the plannedrecordings is set to the dissappear after playback time, rather then the planned recording setting
                }
            }

            Id = containedItem.Id;
            SeriesId = containedItem.SeriesId;
            // Airing is its own adapter over the broadcast and is replaced whole when Broadcast
            // changes.
            Airing = new CCVMBroadcastToUIAiringAdapter(containedItem.Broadcast);
            AvailableUntil = containedItem.WatchabilityWindow?.End.ToJavaDate();
            // OTT watchability feeds CanWatch and STB watchability feeds CanWatchOnTv. A null
            // value counts as false for each.
            CanWatch = containedItem.IsWatchableOnOTT ?? false;
            CanWatchOnTv = containedItem.IsWatchableOnSTB ?? false;

            // A null timing leaves Start and End unset.
            if (timing != null)
            {
                End = timing?.End.ToJavaDate();
                Start = timing?.Start.ToJavaDate();
            }

            // PartOfSeries comes from the recording's flag, not from the size of the collection.
            PartOfSeries = containedItem.IsPartOfSeriesOrGrouping ?? false;
            FillInNumberOfRecordingsInSeries(containedItem.RecordingsInSeriesOrGrouping);

            // The flags are mutually exclusive. A null or other status leaves all three false.
            RecordingFinished = recordingStatus == RecordingStatus.IsRecorded;
            RecordingPlanned = recordingStatus == RecordingStatus.IsPlanned;
            RecordingStarted = recordingStatus == RecordingStatus.IsRecording;

            // Progress is stored in whole seconds with truncation, so 90.7 seconds becomes 90. A
            // null progress leaves LastViewPosition unchanged.
            if (containedItem.WatchedProgress != null)
                LastViewPosition = (int)containedItem.WatchedProgress.Value.TotalSeconds;
        }

        /// <summary>
        /// Recordings are sorted by broadcast status. Recorded and recording items both count as
        /// playable when OTT-watchable, but only recorded items count as recorded. For example,
        /// [Planned, Recorded+OTT, Recorded, Recording+OTT] gives 1 planned, 2 recorded and 2
        /// playable. A null broadcast or status counts nowhere, and an empty collection gives all
        /// zeros.
        /// </summary>
        private void FillInNumberOfRecordingsInSeries(ReadOnlyObservableCollection<IRecording> recordings)
        {
            int numberOfPlanned = 0;
            int numberOfRecorded = 0;
            int numberOfPlayable = 0;
            foreach (IRecording recording in recordings)
            {
                var broadcast = recording.Broadcast;
                var status = broadcast?.RecordingStatus ?? null;
                if (status == RecordingStatus.IsPlanned)
                {
                    numberOfPlanned++;
                }
                else if (status == RecordingStatus.IsRecorded)
                {
                    numberOfRecorded++;
                    // Comparing with true treats a null IsWatchableOnOTT as not playable.
                    if (recording.IsWatchableOnOTT == true)
                    {
                        numberOfPlayable++;
                    }
                }
                else if (status == RecordingStatus.IsRecording)
                {
                    if (recording.IsWatchableOnOTT == true)
                    {
                        numberOfPlayable++;
                    }
                }
            }

            // The counts are assigned after the loop, so the UI sees only final totals.
            NumberOfRecordedRecordingsInSeries = numberOfRecorded;
            NumberOfPlayableRecordingsInSeries = numberOfPlayable;
            NumberOfPlannedRecordingsInSeries = numberOfPlanned;
        }
        #endregion //End Constructors

        #region Properties

        /// <summary>
        /// Get the contain item
        /// </summary>
        protected IRecording ContainedItem { get; }

        /// <summary>
        /// This stays null when the recording had no program at construction.
        /// </summary>
        private IProgram _subscribedProgram;

        #endregion //End Properties

        #region IContainer implementation

        IRecording IContainer<IRecording>.ContainedItem => this.ContainedItem;

        #endregion //End IContainer Implementation

        #region Methods
        /// <summary>
        /// Dispose impl
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The recording handler is detached before the item is disposed. The program is
            // the one that was subscribed at construction.
            var recording = ContainedItem;
            recording.PropertyChanged -= RecordingOnPropertyChanged;
            var program = _subscribedProgram;
            if (program != null)
            {
                program.PropertyChanged -= ProgramOnPropertyChanged;
            }

            (recording as IDisposable)?.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Values are read from ContainedItem, and names not listed in the switch are ignored.
        /// </summary>
        private void RecordingOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var recording = ContainedItem;

            switch (e.PropertyName)
            {
                case nameof(IRecording.Id):
                    Id = recording.Id;
                    break;

                case nameof(IRecording.SeriesId):
                    SeriesId = recording.SeriesId;
                    break;

                case nameof(IRecording.Broadcast):
                    Airing = new CCVMBroadcastToUIAiringAdapter(recording.Broadcast);
                    break;

                // The recount runs only when this property name is raised on the recording.
                case nameof(IRecording.RecordingsInSeriesOrGrouping):
                    FillInNumberOfRecordingsInSeries(recording.RecordingsInSeriesOrGrouping);
                    break;

                case nameof(IRecording.WatchabilityWindow):
                    AvailableUntil = recording.WatchabilityWindow?.End.ToJavaDate();
                    break;

                case nameof(IRecording.IsWatchableOnSTB):
                    CanWatchOnTv = recording.IsWatchableOnSTB ?? false;
                    break;

                case nameof(IRecording.IsWatchableOnOTT):
                    CanWatch = recording.IsWatchableOnOTT ?? false;
                    break;

                case nameof(IRecording.Timing):
                    IRange<DateTime> timing = recording.Timing;
                    // For an interface type, default is null, so a null timing keeps the previous
                    // Start and End.
                    if (timing != default)
                    {
                        End = timing.End.ToJavaDate();
                        Start = timing.Start.ToJavaDate();
                    }

                    break;

                case nameof(IRecording.IsPartOfSeriesOrGrouping):
                    PartOfSeries = recording.IsPartOfSeriesOrGrouping ?? false;
                    break;

                // A null progress keeps the previous position.
                case nameof(IRecording.WatchedProgress):
                    if (recording.WatchedProgress != null)
                        LastViewPosition = (int)recording.WatchedProgress.Value.TotalSeconds;
                    break;

                case nameof(IRecording.RecordingStatus):
                    RecordingFinished = recording.RecordingStatus == RecordingStatus.IsRecorded;
                    RecordingPlanned = recording.RecordingStatus == RecordingStatus.IsPlanned;
                    RecordingStarted = recording.RecordingStatus == RecordingStatus.IsRecording;
                    break;
            }
        }

        /// <summary>
        /// Only Duration is handled. Its value is read from the recording's current broadcast
        /// program. Unlike the constructor, a zero duration is applied here, setting RuntimeMillis
        /// to 0.
        /// </summary>
        private void ProgramOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(IProgram.Duration):
                    double? newDuration = ContainedItem.Broadcast?.Program?.Duration?.TotalMilliseconds;
                    if (newDuration.HasValue)
                        RuntimeMillis = (int)newDuration.Value; // runtime in the plannedrecordings is set to the dissappear after playback time, rather then the planned recording setting
                    break;
            }
        }
    }
    #endregion //End Methods
}
