/*
 * Adds the sub-type, counter and time of an event message to the agent-specific JSON.
 */
using SELTEREL.JSON;
using Bellelin.TV.DataCollection.Messages;

namespace Bellelin.TV.DataCollection.Serialization
{
    internal abstract class SerializableEventMessageBase : SerializableAgentSpecificMessageBase
    {
        protected SerializableEventMessageBase(EventMessageBase itemToContain) : base(itemToContain)
        {
        }

        protected override IJsonValue Serialize()
        {
            var serialized = base.Serialize().GetObject();

            if (ContainedItem is EventMessageBase typed)
            {
                MessageEventType subType = typed?.SubType;

                if (subType != null)
                {
                    serialized.Properties["sub_type"] = JsonValue.CreateStringValue(subType.Value);
                }

                // event_counter is first written as text and then replaced below by a number
                // whenever the counter read there is non-null; the text form, empty for a null
                // counter, stays only when it is null.
                serialized.Properties["event_counter"] = JsonValue.CreateStringValue(typed.EventCounter.ToString());

                var eventTime = typed.EventTime;

                if (eventTime != default)
                {
                    // Event time is sent as whole Unix seconds, and DateTimeOffset treats a
                    // non-UTC DateTime as local time; a default time omits the key.
                    serialized.Properties["event_time"] = JsonValue.CreateStringValue(new System.DateTimeOffset(eventTime).ToUnixTimeSeconds().ToString());
                }

                uint? eventCounter = typed?.EventCounter;

                if (eventCounter != null)
                {
                    serialized.Properties["event_counter"] = JsonValue.CreateNumberValue(eventCounter);
                }
            }

            return serialized;
        }
    }
}
