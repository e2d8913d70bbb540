namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Available CategoryChangeTypes for <see cref="CategoryChangedContext"/>
    /// </summary>
    public enum CategoryChangeType
    {
        /// <summary>
        /// A category was renamed
        /// </summary>
        Renamed,
    }
}
