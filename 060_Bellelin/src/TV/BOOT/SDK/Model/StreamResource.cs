using System;


namespace Bellelin.TV.BOOT.SDK.Model
{
    /// <summary>
    /// A single stream location paired with its kind.
    /// </summary>
    public class StreamResource
    {

        /// <summary>
        /// The URL
        /// </summary>
        public virtual Uri Url { get; set; }

        /// <summary>
        /// The type
        /// </summary>
        public virtual StreamResourceType Type { get; set; }

    }
}
