namespace Bellelin.TV.DataModel
{
    using System;

    using Bellelin.TV;

    /// <summary>
    /// Represents a recording of an airing on the TV content network (NPVR).
    /// </summary>
    public interface IRecordingDataModel : IBaseDataModel
    {
        /// <summary>
        /// Gets the unique identifier of the airing from which this recording was created.
        /// </summary>
        string AiringId { get; }

        /// <summary>
        /// Gets a program data object for the airing associated to this recording.
        /// </summary>
        [Obsolete("2018/08/23 Needs to be refactored out")]
        IAiringDataModel AiringObject { get; }
        
        /// <summary>
        /// Gets the unique identifier of the user that created this recording.
        /// </summary>
        string UserId { get; }
    
        /// <summary>
        /// Gets the unique identifier of the series.
        /// </summary>
        string SeriesId { get; }

        /// <summary>
        /// Gets a UTC timestamp indicating the date and start time when the associated airing was scheduled.
        /// </summary>
        DateTime Start { get; }

        /// <summary>
        /// Gets the types of the <code>quota</code> types passed to <code>UpdateRecording</code>
        /// or set for this recording at creation time.
        /// </summary>
        LTCType LTCType { get; set; }
        
        /// <summary>
        /// Gets a timespan indicating how long the recording should last for.  This is specified by
        /// the caller of the <code>CreateRecording</code> method (e.g. the STB device).
        /// </summary>
        long RuntimeMilliseconds { get; }
        
        /// <summary>
        /// Gets an indication for how long the recording will be available.
        /// </summary>
        DateTime? AvailableUntil { get; }

        /// <summary>
        /// Gets a UTC timestamp indicating the date and time when the associated airing finished.
        /// </summary>
        [Obsolete("2018/08/23 Needs to be refactored out")]
        DateTime End { get; }

        /// <summary>
        /// Gets the last date ad time at which the airing was watched, as tracked by the system (locally in the STB: websocket, not localstorage).
        /// </summary>
        [Obsolete("2018/08/23 Needs to be refactored out")]
        TimeSpan? LastViewedPosition { get; }

        /// <summary>
        /// Gets a value indicating if the recording is in state ready to play or not.
        /// </summary>
        bool? IsPlayable { get; }

        /// <summary>
        /// Takes the reference time as a parameter, so callers choose which clock and time zone the
        /// check uses.
        /// </summary>
        bool HasSystemRecordingEnded(DateTime date);
    }
}
