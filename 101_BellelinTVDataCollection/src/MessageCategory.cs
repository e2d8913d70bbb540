namespace Bellelin.TV.DataCollection
{
    /// <summary>
    /// A type that represents the data category of data collection messages.
    /// </summary>
    internal sealed class MessageCategory
    {
        /// <summary>
        /// Internal to the SDK; callers never choose a category directly.
        /// </summary>
        public static readonly MessageCategory Event = new MessageCategory("EVENT");
        public static readonly MessageCategory Metric = new MessageCategory("METRIC");
        public static readonly MessageCategory Heartbeat = new MessageCategory("HEARTBEAT");

        /// <summary>
        /// The upper-case wire string for the category.
        /// </summary>
        internal string Value { get; }

        /// <summary>
        /// Private, so these three instances are the full set.
        /// </summary>
        private MessageCategory(string value)
        {
            this.Value = value;
        }
    }
}
