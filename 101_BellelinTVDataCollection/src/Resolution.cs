namespace Bellelin.TV.DataCollection
{
    /// <summary>
    /// A type that represents the resolution of a video in data collection messages where this type is used..
    /// </summary>
    public sealed class Resolution
    {
        /// <summary>
        /// Wire strings are the short forms "SD" and "HD".
        /// </summary>
        public static readonly Resolution StandardDefinition = new Resolution("SD");
        public static readonly Resolution HighDefinition = new Resolution("HD");

        /// <summary>
        /// The wire string, read internally.
        /// </summary>
        internal string Value { get; }

        /// <summary>
        /// Private, so these two resolutions are the full set.
        /// </summary>
        private Resolution(string value)
        {
            this.Value = value;
        }
    }
}
