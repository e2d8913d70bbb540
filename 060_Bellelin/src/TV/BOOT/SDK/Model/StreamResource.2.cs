namespace Bellelin.TV.BOOT.SDK.Model
{
    /// <summary>
    /// Represents a stream resource setting or configuration item.
    /// </summary>
    public partial class StreamResource
    {
        /// <summary>
        /// Null when the type attribute was missing or unrecognised.
        /// </summary>
        public StreamResourceType Type { get; set; }

        public System.Uri Url { get; set; }
    }
}
