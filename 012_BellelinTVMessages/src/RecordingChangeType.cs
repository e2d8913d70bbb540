namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Available RecordingChangeTypes for <see cref="RecordingChangedContext"/>
    /// </summary>
    public enum RecordingChangeType
    {
        /// <summary>
        /// A recording was added
        /// </summary>
        Added,


        /// <summary>
        /// A recording was removed
        /// </summary>
        Removed,


        /// <summary>
        /// A recording was updated
        /// </summary>
        Updated,
    }
}
