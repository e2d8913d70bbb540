/*
 * Converts send-status-aware messages to and from a flat JSON object with the keys category,
 * sendStatus, message, created and lastSent. Deserialize returns null when the input is null or a
 * required key is missing or unrecognised, so a null result covers every unreadable record.
 * Serialize writes both timestamps as invariant-culture text, which is the exact format
 * Deserialize tries first. It copies the message payload through as the JSON value it already
 * holds.
 */
using Bellelin.TV.DataCollection.Messages;
using System;
using SELTEREL.JSON;
using System.Globalization;
using System.Collections.Generic;

namespace Bellelin.TV.DataCollection.Serialization
{
    internal class SendStatusAwareMessageSerializer : Bellelin.Core.Serialization.BaseSerializer<ISendStatusAwareMessage, IJsonValue>
    {
        protected override ISendStatusAwareMessage Deserialize(IJsonValue serialized)
        {
            if (serialized == null)
            {
                return null;
            }

            Dictionary<string, IJsonValue> serializedMessage = serialized.GetObject().Properties;

            if (!serializedMessage.TryGetValue("category", out IJsonValue category))
            {
                return null;
            }

            if (!serializedMessage.TryGetValue("sendStatus", out IJsonValue sendStatus))
            {
                return null;
            }

            // Returns null when sendStatus is JSON null or text naming no SendStatus member; the
            // match is case-sensitive, and Enum.TryParse also accepts numeric text, even a number
            // with no defined member.
            if (!Enum.TryParse(sendStatus?.GetString(), out SendStatus deserializedSendStatus))
            {
                return null;
            }

            string categoryAsString = category.GetString();
            MessageCategory deserializedCategory = null;

            // Only Event and Metric are recognised, by exact ordinal comparison with their Value
            // text; any other category leaves deserializedCategory null and the record is dropped
            // below.
            if (categoryAsString == MessageCategory.Event.Value)
            {
                deserializedCategory = MessageCategory.Event;
            }

            if (categoryAsString == MessageCategory.Metric.Value)
            {
                deserializedCategory = MessageCategory.Metric;
            }

            if (deserializedCategory == null)
            {
                return null;
            }

            if (!serializedMessage.TryGetValue("message", out IJsonValue message))
            {
                return null;
            }

            // lastSent and created are optional: when a key is absent or its text does not parse,
            // TryParseExact leaves DateTime.MinValue, which is what the fallback below tests for.
            serializedMessage.TryGetValue("lastSent", out IJsonValue lastSentValue);
            serializedMessage.TryGetValue("created", out IJsonValue createdValue);

            string createdValueAsString = createdValue?.GetString();
            string lastSentValueAsString = lastSentValue?.GetString();

            DateTime.TryParseExact(lastSentValueAsString, "MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime lastSent);
            DateTime.TryParseExact(createdValueAsString, "MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime created);

            // Serialize writes invariant-culture text such as "03/14/2024 09:05:00", which the
            // current culture may parse wrongly or not at all, so the exact invariant parse is
            // tried first and the current culture only after it.
            if (created == default)
            {
                DateTime.TryParse(createdValueAsString, out created);
            }

            if (lastSent == default)
            {
                DateTime.TryParse(lastSentValueAsString, out lastSent);
            }

            ISendStatusAwareMessage sendStatusMessage = new SendStatusAwareMessage(deserializedCategory, message, created);
            // A record serialized with a null LastSentTime comes back holding DateTime.MinValue,
            // not null, because Serialize writes the default date and this assignment never passes
            // null.
            sendStatusMessage.LastSentTime = lastSent;
            sendStatusMessage.SendStatus = deserializedSendStatus;

            return sendStatusMessage;
        }

        protected override IJsonValue Serialize(ISendStatusAwareMessage instance)
        {
            if (instance == null)
            {
                return null;
            }

            JsonObject serialized = JsonObject.CreateJsonObject();
            Dictionary <string, IJsonValue> properties = serialized.Properties;

            properties["created"] = JsonValue.CreateStringValue(instance.CreationTime.ToString(CultureInfo.InvariantCulture));
            // A missing LastSentTime is written as the default DateTime, "01/01/0001 00:00:00", so
            // the lastSent key is always present.
            properties["lastSent"] = JsonValue.CreateStringValue((instance.LastSentTime ?? default).ToString(CultureInfo.InvariantCulture));
            properties["sendStatus"] = JsonValue.CreateStringValue(instance.SendStatus.ToString());
            properties["message"] = instance.SerializedMessage;
            properties["category"] = JsonValue.CreateStringValue(instance.MessageCategory.Value);

            return serialized;
        }
    }
}
