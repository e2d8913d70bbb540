/*
 * Stores a byte payload as a Base64 JSON string and decodes it back. A null payload maps to JSON
 * null, and JSON null maps back to null.
 */
using SELTEREL.JSON;
using System;
using System.Text;

namespace Bellelin.Core.HTTP.Serialization
{
    public class HttpPayloadToJsonSerializer : Core.Serialization.BaseSerializer<byte[], IJsonValue>
    {
        private static JsonValueType ExpectedType = JsonValueType.String;

        protected override IJsonValue Serialize(byte[] payload)
            => (payload == null) ? JsonValue.CreateNullValue() :
			   JsonValue.CreateStringValue(Convert.ToBase64String(payload));

		/// <summary>
		/// For example, the bytes 1, 2, 3 become the string AQID and decode back to the same three
		/// bytes. Malformed Base64 text makes FromBase64String throw FormatException.
		/// </summary>
		protected override byte[] Deserialize(IJsonValue serialized)
			=> serialized == null ? throw new ArgumentNullException(nameof(serialized)) :
			   (serialized.ValueType == JsonValueType.Null) ? null :
			   serialized.ValueType != ExpectedType ? throw new ArgumentException("Expected JSON value: " + Enum.GetName(typeof(JsonValueType), ExpectedType) + ". " +
					"Received " + Enum.GetName(typeof(JsonValueType), serialized.ValueType) + ".", nameof(serialized)) :
			   Convert.FromBase64String(serialized.GetString());
    }
}
