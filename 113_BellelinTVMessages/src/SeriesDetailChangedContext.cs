using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Messages
{
    public class SeriesDetailChangedContext : AppEventContext
    {
        /// <summary>
        /// Holds the series state after the change named by ChangeType.
        /// </summary>
        public SeriesDetail SeriesDetailDataModel { get; set; }
        public SeriesDetailChangeType ChangeType { get; set; }
    }

    /// <summary>
    /// Updated covers changes to settings such as EpisodesToKeep.
    /// </summary>
    public enum SeriesDetailChangeType
    {
        /// <summary>
        /// SeriesDetail was scheduled
        /// </summary>
        Scheduled,

        /// <summary>
        /// SeriesDetail was updated (example: EpisodesToKeep, ...)
        /// </summary>
        Updated,

        /// <summary>
        /// SeriesDetail was unscheduled
        /// </summary>
        Unscheduled,

        /// <summary>
        /// The names the domain model reads: an added series detail is a scheduled one, a deleted
        /// one an unscheduled one.
        /// </summary>
        Added = Scheduled,
        Deleted = Unscheduled,
        Canceled = Unscheduled,
        // the names 087's series use cases publish
        ScheduleSeriesRecording = Scheduled,
        UpdateSeriesRecording = Updated,
        Cancelled = Unscheduled,
        New = Scheduled
    }
}
