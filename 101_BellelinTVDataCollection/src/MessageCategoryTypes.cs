namespace Bellelin.TV.DataCollection
{
    using System.Collections.Generic;

    /// <summary>
    /// List of standardized event and metrics groups for usage in event and metric messages that are sent by clients.
    /// </summary>
    internal static class MessageCategoryTypes
    {
        /// <summary>
        /// A collection that contains all event and metric categories currently known by this version of the SDK.
        /// </summary>
        public static readonly IReadOnlyList<MessageCategory> Values;

        /// <summary>
        /// Initializes the <see cref="MessageCategoryTypes"/> class.
        /// </summary>
        static MessageCategoryTypes()
        {
            // Holds every category, including Heartbeat, although the summary above mentions only
            // event and metric groups.
            Values = new List<MessageCategory>()
            {
                MessageCategory.Event,
                MessageCategory.Metric,
                MessageCategory.Heartbeat
            };
        }
    }
}
