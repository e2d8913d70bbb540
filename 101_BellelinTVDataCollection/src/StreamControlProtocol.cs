namespace Bellelin.TV.DataCollection
{
    /// <summary>
    /// A type that represents the protocol used for stream control.
    /// </summary>
    public sealed class StreamControlProtocol
    {
        /// <summary>
        /// Only two protocols exist.
        /// </summary>
        public static readonly StreamControlProtocol Http = new StreamControlProtocol("HTTP");
        public static readonly StreamControlProtocol None = new StreamControlProtocol("NONE");

        /// <summary>
        /// The upper-case wire string.
        /// </summary>
        internal string Value { get; }

        /// <summary>
        /// Private, so these two protocols are the full set.
        /// </summary>
        private StreamControlProtocol(string value)
        {
            this.Value = value;
        }
    }
}
