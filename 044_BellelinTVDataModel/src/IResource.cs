namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// Defines a resources.
    /// </summary>
    public interface IResource : IBaseDataModel
    {
        /// <summary>
        /// Gets the resource name.
        /// Name is the full human readable English name of the resource for query (only for display values).
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets the resource type.
        /// </summary>
        string Type { get; }

        /// <summary>
        /// Gets the resource content.
        /// </summary>
        string Content { get; }

        //// Gets the the resource content as digital content.
        byte[] DigitalContent { get; }
    }
}
