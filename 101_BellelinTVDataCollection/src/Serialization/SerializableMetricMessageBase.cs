/*
 * Adds the metric counter and occurrence time, as whole Unix seconds, to the agent-specific JSON.
 */
using SELTEREL.JSON;
using Bellelin.TV.DataCollection.Messages;

namespace Bellelin.TV.DataCollection.Serialization
{
    internal abstract class SerializableMetricMessageBase : SerializableAgentSpecificMessageBase
    {
        protected SerializableMetricMessageBase(MetricMessageBase itemToContain) : base(itemToContain)
        {
        }

        protected override IJsonValue Serialize()
        {
            var serialized = base.Serialize().GetObject();

            if (ContainedItem is MetricMessageBase typed)
            {
                // Add, unlike the indexer used by the other layers, throws ArgumentException if
                // the key already exists, so no base layer may write metric_counter or epoch_time.
                serialized.Properties.Add("metric_counter", JsonValue.CreateNumberValue(typed.MetricCounter));

                var occurrenceTimestamp = typed.OccurrenceTimestamp;

                // A default timestamp leaves epoch_time out; otherwise the time is truncated to
                // seconds, with a non-UTC value counting as local time.
                if (occurrenceTimestamp != default)
                {
                    serialized.Properties.Add("epoch_time", JsonValue.CreateStringValue(new System.DateTimeOffset(occurrenceTimestamp).ToUnixTimeSeconds().ToString()));
                }
            }

            return serialized;
        }
    }
}
