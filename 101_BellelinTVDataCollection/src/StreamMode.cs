namespace Bellelin.TV.DataCollection
{
    /// <summary>
    /// A type that represents the mode of a video stream.
    /// </summary>
    public sealed class StreamMode
    {
        /// <summary>
        /// Only two stream modes exist.
        /// </summary>
        public static readonly StreamMode Unicast = new StreamMode("UNICAST");
        public static readonly StreamMode None = new StreamMode("NONE");

        /// <summary>
        /// The upper-case wire string.
        /// </summary>
        internal string Value { get; }

        /// <summary>
        /// Private, so these two modes are the full set.
        /// </summary>
        private StreamMode(string value)
        {
            this.Value = value;
        }
    }
}
