/*
 * Presents a broadcast view model as a UI airing and keeps the two in step. The constructor copies
 * the broadcast's values into the inherited airing properties, and any missing nullable flag
 * becomes false. It then subscribes to PropertyChanged on the broadcast and, when present, on its
 * recording details. Both handlers map each changed property name back onto the matching airing
 * field. Dispose removes both subscriptions and disposes the broadcast if it is disposable, so
 * each adapter holds its broadcast from construction until disposal.
 */
using System;
using System.ComponentModel;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Airing;
using Bellelin.Core.Container;
using Bellelin.TV.DrabeTec.ViewModels.API;
using DrabeTec.Droid.Extensions;

namespace DrabeTec.Droid.Adapters
{
    public class CCVMBroadcastToUIAiringAdapter : Airing, IContainer<IBroadcast>, System.IDisposable
    {
        public CCVMBroadcastToUIAiringAdapter(IBroadcast broadcast)
        {
            // The null check comes first because every later step reads through the broadcast.
            ContainedItem = broadcast ?? throw new ArgumentNullException(nameof(broadcast));

            var timeFrame = broadcast.ScheduledBroadcastTimeFrame;
            // A null IsPlayable counts as not watchable, and this one value feeds both CanWatch
            // and CanWatchOnTv so they cannot disagree.
            var canWatch = broadcast.IsPlayable.GetValueOrDefault();

            Id = broadcast.Id;
            // Without a time frame, Start and End keep the base class defaults.
            if (timeFrame is not null)
            {
                Start = timeFrame.Start.ToJavaDate();
                End = timeFrame.End.ToJavaDate();
            }
            // The subscription is made before the remaining fields are copied, so a change raised
            // while construction is still running is also applied.
            ContainedItem.PropertyChanged += BroadcastOnPropertyChanged;
            CanReplay = broadcast.IsReplayable.GetValueOrDefault();
            CanReplayOnTv = broadcast.IsEntitledToReplayOnSTB.GetValueOrDefault();
            CanWatch = canWatch;
            CanWatchOnTv = canWatch;
            Program = new CCVMProgramToUiProgramAdapter(broadcast.Program);
            Channel = new CCVMStationToUiChannelAdapter(broadcast.Station);

            // Only broadcasts that also implement IContinueWatchable carry a position; a null
            // WatchedProgress gives 0, and the cast truncates, so 90.9 seconds becomes 90.
            if ( broadcast is IContinueWatchable continueWatchable)
                LastViewedPositionSeconds = (int) (continueWatchable.WatchedProgress?.TotalSeconds ?? 0);

            // Hd is read from the channel adapter here and nowhere else in this class.
            Hd = Channel.HdAvailable;

            // The recording fields, and the subscription to the recording details, exist only when
            // RecordingDetails is non-null; otherwise they keep the base defaults.
            if ( broadcast.RecordingDetails is {} recordingDetails)
            {
                ContainedItem.RecordingDetails.PropertyChanged += BroadcastRecordingDetails_PropertyChanged;
                var recordingStatus = recordingDetails.RecordingStatus;
                // Each status test is an equality check, so a status that is neither IsPlanned nor
                // IsRecorded leaves both ScheduledForRecording and Recorded false.
                ScheduledForRecording = recordingStatus == RecordingStatus.IsPlanned;
                ScheduledForSeriesRecording = recordingDetails.SeriesRecordingStatus == RecordingStatus.IsPlanned;
                CanScheduleForRecording = recordingDetails.CanScheduleForRecording.GetValueOrDefault();
                CanScheduleForSeriesRecording = recordingDetails.CanScheduleForSeriesRecording.GetValueOrDefault();
                CanUnscheduleForRecording = recordingDetails.CanUnscheduleForRecording.GetValueOrDefault();
                CanUnscheduleForSeriesRecording = recordingDetails.CanUnscheduleForSeriesRecording.GetValueOrDefault();
                Recorded = recordingStatus == RecordingStatus.IsRecorded;
            }
        }

        protected IBroadcast ContainedItem { get; }
        IBroadcast IContainer<IBroadcast>.ContainedItem => ContainedItem;

        /// <summary>
        /// The handlers are removed before the broadcast may be disposed, and the base disposal
        /// runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            ContainedItem.PropertyChanged -= BroadcastOnPropertyChanged;
            // This null check matches the constructor's conditional subscription to the recording
            // details.
            if ( ContainedItem.RecordingDetails is not null )
                ContainedItem.RecordingDetails.PropertyChanged -= BroadcastRecordingDetails_PropertyChanged;
            (ContainedItem as System.IDisposable)?.Dispose();
            
            base.Dispose(disposing);
        }

        /// <summary>
        /// The handler reads the current ContainedItem.RecordingDetails rather than the sender, and
        /// it ignores property names that are not listed.
        /// </summary>
        private void BroadcastRecordingDetails_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var recordingDetails = ContainedItem.RecordingDetails;
            switch (e.PropertyName)
            {
                // A status change updates ScheduledForRecording and Recorded together, because
                // both are derived from the same value.
                case nameof(recordingDetails.RecordingStatus):
                    var recordingStatus = recordingDetails.RecordingStatus;
                    ScheduledForRecording = recordingStatus == RecordingStatus.IsPlanned;
                    Recorded = recordingStatus == RecordingStatus.IsRecorded;
                    break;
                case nameof(recordingDetails.CanScheduleForRecording):
                    CanScheduleForRecording = recordingDetails.CanScheduleForRecording.GetValueOrDefault();
                    break;
                case nameof(recordingDetails.CanScheduleForSeriesRecording):
                    CanScheduleForSeriesRecording = recordingDetails.CanScheduleForSeriesRecording.GetValueOrDefault();
                    break;
                case nameof(recordingDetails.CanUnscheduleForRecording):
                    CanUnscheduleForRecording = recordingDetails.CanUnscheduleForRecording.GetValueOrDefault();
                    break;
                case nameof(recordingDetails.CanUnscheduleForSeriesRecording):
                    CanUnscheduleForSeriesRecording = recordingDetails.CanUnscheduleForSeriesRecording.GetValueOrDefault();
                    break;
                case nameof(recordingDetails.SeriesRecordingStatus):
                    ScheduledForSeriesRecording = recordingDetails.SeriesRecordingStatus == RecordingStatus.IsPlanned;
                    break;
            }
        }

        /// <summary>
        /// Each case repeats the constructor's mapping for a single property, and property names
        /// that are not listed are ignored.
        /// </summary>
        private void BroadcastOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var broadcast = ContainedItem;
            switch (e.PropertyName)
            {
                case nameof(broadcast.Id):
                    Id = broadcast.Id;
                    break;
                case nameof(broadcast.ScheduledBroadcastTimeFrame):
                    var timeFrame = broadcast.ScheduledBroadcastTimeFrame;

                    // A null time frame leaves the previous Start and End in place rather than
                    // clearing them.
                    if (timeFrame is not null)
                    {
                        Start = timeFrame.Start.ToJavaDate();
                        End = timeFrame.End.ToJavaDate();
                    }
                    break;
                case nameof(broadcast.IsReplayable):
                    CanReplay = broadcast.IsReplayable.GetValueOrDefault();
                    break;
                case nameof(broadcast.IsEntitledToReplayOnSTB):
                    CanReplayOnTv = broadcast.IsEntitledToReplayOnSTB.GetValueOrDefault();
                    break;
                case nameof(broadcast.IsPlayable):
                    var canWatch = broadcast.IsPlayable.GetValueOrDefault();
                    CanWatch = canWatch;
                    CanWatchOnTv = canWatch;
                    break;
                case nameof(broadcast.Program):
                    Program = new CCVMProgramToUiProgramAdapter(broadcast.Program);
                    break;
                case nameof(broadcast.Station):
                    Channel = new CCVMStationToUiChannelAdapter(broadcast.Station);
                    break;
                // nameof on the interface member gives the plain name WatchedProgress, and the
                // type test matches the constructor's.
                case nameof(IContinueWatchable.WatchedProgress):
                    if (broadcast is IContinueWatchable continueWatchable)
                        LastViewedPositionSeconds = (int) (continueWatchable.WatchedProgress?.TotalSeconds ?? 0);

                    break;
            }

        }
    }
}
