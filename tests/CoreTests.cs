using System;
using System.IO;
using SELTEREL.JSON;
using Xunit;

namespace Tests
{
    /// <summary>
    /// SELTEREL.JSON is what the app persists and reads back its state with (for example a client
    /// registration stored as text): what Stringify writes, JsonReader must read back unchanged.
    /// </summary>
    public class CoreTests
    {
        private static IJsonValue Parse(string text) => new JsonReader(new StringReader(text)).ReadToEnd();

        [Fact]
        public void StringifiedObjectReadsBackWithTheSameValues()
        {
            var nested = JsonArray.CreateJsonArray();
            nested.Values.Add(JsonValue.CreateNumberValue(42.5));
            nested.Values.Add(JsonValue.CreateNullValue());

            var original = JsonObject.CreateJsonObject();
            original.Properties.Add("secret", JsonSerializer.SerializeValue("a \"quoted\" C:\\path"));
            original.Properties.Add("enabled", JsonValue.CreateBooleanValue(true));
            original.Properties.Add("items", nested);

            var text = original.Stringify();
            var read = Parse(text).GetObject();

            Assert.Equal("a \"quoted\" C:\\path", read.Properties["secret"].DeserializeStringValue());
            Assert.True(read.Properties["enabled"].GetBoolean());
            var items = read.Properties["items"].GetArray();
            Assert.Equal(42.5, items.Values[0].GetNumber());
            Assert.Equal(JsonValueType.Null, items.Values[1].ValueType);
            // Writing what was read gives the same text again.
            Assert.Equal(text, read.Stringify());
        }

        [Fact]
        public void DateTimeIsWrittenAsUtcAndReadBackAsTheSameInstant()
        {
            var moment = new DateTime(2021, 6, 15, 1, 30, 15, DateTimeKind.Utc).AddTicks(1234567);

            var text = JsonSerializer.SerializeValue((DateTime?)moment).Stringify();
            Assert.Equal("\"2021-06-15T01:30:15.1234567Z\"", text);

            var back = Parse(text).DeserializeDateTimeValue();
            Assert.Equal(moment, back.Value.ToUniversalTime());
        }
    }
}
