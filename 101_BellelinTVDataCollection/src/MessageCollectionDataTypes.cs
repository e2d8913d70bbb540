/*
 * Holds one Events and one Metrics instance in a list built once by the static constructor. Its
 * entries match later reads only by Value, never by reference.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DataCollection
{
    internal static class MessageCollectionDataTypes
    {
        static MessageCollectionDataTypes()
        {
            Values = new List<MessageCollectionDataType>()
            {
                MessageCollectionDataType.Events,
                MessageCollectionDataType.Metrics
            };
        }

        public static List<MessageCollectionDataType> Values { get; }
    }
}
