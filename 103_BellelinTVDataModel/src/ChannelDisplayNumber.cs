/*
 * Pairs a channel id with the number shown for it, and converts the pair to and from a two-key
 * JSON object whose keys must match between Serialize and Deserialize.
 */
using SELTEREL.JSON;
using Bellelin.Core.Identification;
using System;

namespace Bellelin.TV.DataModel
{
    public class ChannelDisplayNumber : IChannelDisplayNumber
    {
        public string ChannelId { get; set; }

        public int DisplayNumber { get; set; }

        public IJsonValue Serialize()
        {
            // Builds a fresh object with no base fields involved.
            var jsonObject = JsonObject.CreateJsonObject();
            jsonObject.Properties.Add("channelId", JsonSerializer.SerializeValue(ChannelId));
            jsonObject.Properties.Add("displayNumber", JsonSerializer.SerializeValue(DisplayNumber));
            return jsonObject;
        }

        public void Deserialize(IJsonValue value)
        {
            var jsonObject = value?.GetObject();
            if (jsonObject == null)
            {
                throw new InvalidOperationException();
            }

            ChannelId = JsonSerializer.DeserializeStringValue(jsonObject.Properties["channelId"]);
            // The cast drops any fractional part, and .Value throws InvalidOperationException if
            // the number is null.
            DisplayNumber = (int)JsonSerializer.DeserializeNumberValue(jsonObject.Properties["displayNumber"]).Value;
        }

    }
}
