namespace Bellelin.TV.DataCollection
{
    /// <summary>
    /// Indicates whether and if the stream is adaptive or not.
    /// </summary>
    public sealed class StreamAdaptivityIndicator
    {
        /// <summary>
        /// Wire strings are upper case.
        /// </summary>
        public static readonly StreamAdaptivityIndicator Adaptive = new StreamAdaptivityIndicator("ADAPTIVE");
        public static readonly StreamAdaptivityIndicator Fixed = new StreamAdaptivityIndicator("FIXED");

        /// <summary>
        /// Indicates that the stream has no high quality.
        /// </summary>
        public static readonly StreamAdaptivityIndicator None = new StreamAdaptivityIndicator("NONE");

        /// <summary>
        /// The upper-case wire string.
        /// </summary>
        internal string Value { get; }

        /// <summary>
        /// Private, so these three indicators are the full set.
        /// </summary>
        private StreamAdaptivityIndicator(string value)
        {
            this.Value = value;
        }
    }
}
