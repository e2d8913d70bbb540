using Bellelin.Core.Range;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Bellelin.TV.DrabeTec.ViewModels.API.Recordings
{
    /// <summary>
    /// A recording entry; the nullable flags are null when their state is not known.
    /// </summary>
    public interface IRecording : INotifyPropertyChanged
    {
        /// <summary>
        /// Period of the recording
        /// </summary>
        IRange<DateTime> Timing { get; }

        /// <summary>
        /// Watchable between this period
        /// </summary>
        IRange<DateTime> WatchabilityWindow { get; }

        /// <summary>
        /// Broadcast of the recording
        /// </summary>
        IBroadcast Broadcast { get; }

        /// <summary>
        /// Identifier of the recording
        /// </summary>
        string Id { get; }

        /// <summary>
        /// Identifier of the related series of this item
        /// </summary>
        string SeriesId { get; }

        /// <summary>
        /// Indicates if the recording is partial (it is that if the recording is in-progress and near to live).
        /// </summary>
        bool? HasFinishedRecording { get; }

        /// <summary>
        /// Null means STB playability is not known.
        /// </summary>
        bool? IsWatchableOnSTB { get; }

        bool? IsWatchableOnOTT { get; }

        /// <summary>
        /// Split into IsPartOfSeries and IsPartOfGrouping; read those two instead.
        /// </summary>
        [Obsolete("11/10/2022 : Use IsPartOfSeries and IsPartOfGrouping.")]
        bool? IsPartOfSeriesOrGrouping { get; }

        /// <summary>
        /// Null when unknown; a recording may belong to a series, a grouping, or neither.
        /// </summary>
        bool? IsPartOfSeries { get; }

        bool? IsPartOfGrouping { get; }

        /// <summary>
        /// Set of the recordings in the Series of this item (or the Grouping)
        /// </summary>
        ReadOnlyObservableCollection<IRecording> RecordingsInSeriesOrGrouping { get; }

		/// <summary>
		/// Current watched progress.
		/// </summary>
        [Obsolete("16/08/2022 : Use IContinueWatchable.WatchedProgress.")]
		TimeSpan? WatchedProgress { get; }

		/// <summary>
		/// Status of this recording, kept apart from the status of its series.
		/// </summary>
		RecordingStatus RecordingStatus { get; }
        RecordingStatus SeriesRecordingStatus { get; }
    }
}
