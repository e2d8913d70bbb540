namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Available SeriesDetailChangeTypes for <see cref="SeriesDetailChangedContext"/> 
    /// </summary>
    public enum SeriesDetailChangeType
    {
        /// <summary>
        /// A series detail was scheduled
        /// </summary>
        Scheduled,


        /// <summary>
        /// A series detail was updated
        /// </summary>
        Updated,


        /// <summary>
        /// A series detail was unscheduled
        /// </summary>
        Unscheduled
    }
}
