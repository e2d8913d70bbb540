/*
 * Wraps the strings events and metrics. Each read of Events or Metrics builds a new instance, so
 * two reads are never the same reference.
 */
namespace Bellelin.TV.DataCollection
{
    internal class MessageCollectionDataType
    {
        public string Value { get; }

        private MessageCollectionDataType(string value)
        {
            this.Value = value;
        }

        public static MessageCollectionDataType Events => new MessageCollectionDataType("events");
        public static MessageCollectionDataType Metrics => new MessageCollectionDataType("metrics");
    }
}
