namespace Bellelin.TV.DataCollection
{
    using System.Collections.Generic;

    /// <summary>
    /// List of standardized event and metrics groups for usage in data collection messages that are sent by clients.
    /// </summary>
    internal static class MessageDataTypes
    {
        /// <summary>
        /// A collection that contains all event and metric categories currently known by this version of the SDK.
        /// </summary>
        public static readonly IReadOnlyList<MessageDataType> Values;

        /// <summary>
        /// Initializes the <see cref="MessageDataTypes"/> class.
        /// </summary>
        static MessageDataTypes()
        {
            // Holds all five data types in declaration order.
            Values = new List<MessageDataType>()
            {
                MessageDataType.Viewing,
                MessageDataType.Recording,
                MessageDataType.Interaction,
                MessageDataType.App,
                MessageDataType.Error
            };
        }
    }
}
