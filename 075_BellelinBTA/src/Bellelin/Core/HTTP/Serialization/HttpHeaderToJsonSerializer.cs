/*
 * Maps an HttpHeader to a JSON object with FieldName and FieldValue properties, and back again.
 * The field name goes through TokenToJsonSerializer, so it is nested as its own object, while the
 * field value is written as a plain JSON string. A null header serializes to JSON null, and JSON
 * null deserializes to a null header. Any other non-object JSON throws ArgumentException.
 */
using SELTEREL.JSON;
using Bellelin.Core.HTTP1_1;
using static Bellelin.Core.RFCs.RFC7230;
using System;

namespace Bellelin.Core.HTTP.Serialization
{
    public class HttpHeaderToJsonSerializer : Core.Serialization.BaseSerializer<HttpHeader, IJsonValue>
    {
        private const string PropertyNameFieldName = "FieldName";
        private const string PropertyNameFieldValue = "FieldValue";
        private static readonly JsonValueType ExpectedType = JsonValueType.Object;

        /// <summary>
        /// Static, so every header serializer shares one token serializer; that serializer holds
        /// only constant and static readonly fields.
        /// </summary>
        private static Core.Serialization.ISerializer<Token, IJsonValue> _TokenSerializer = new TokenToJsonSerializer();

        protected override IJsonValue Serialize(HttpHeader header)
        {
            IJsonValue serialized;

            if (header == null)
            {
                serialized = JsonValue.CreateNullValue();
            }
            else
            {
                var jsonObject = JsonObject.CreateJsonObject();
                var properties = jsonObject.Properties;
                // The call goes through the ISerializer interface because BaseSerializer exposes
                // Serialize only as an explicit interface implementation.
                var propertyFieldNameValue = _TokenSerializer.Serialize(header.FieldName);

                properties.Add(PropertyNameFieldName, propertyFieldNameValue);

                var propertyFieldValue = JsonValue.CreateStringValue(header.FieldValue);

                properties.Add(PropertyNameFieldValue, propertyFieldValue);

                serialized = jsonObject;
            }

            return serialized;
        }

        protected override HttpHeader Deserialize(IJsonValue serialized)
        {
            HttpHeader header = null;

            if (serialized == null)
            {
                throw new ArgumentNullException(nameof(serialized));
            }

            if (serialized.ValueType != JsonValueType.Null)
            {
                if (serialized.ValueType != ExpectedType)
                {
                    throw new ArgumentException("Expected JSON value: " + Enum.GetName(typeof(JsonValueType), ExpectedType) + ". " +
                        "Received " + Enum.GetName(typeof(JsonValueType), serialized.ValueType) + ".", nameof(serialized));
                }

                var jsonObjectProperties = serialized.GetObject().Properties;
                // Both properties are read by name, so the input must use the same names that
                // Serialize writes.
                var tokenValueSource = jsonObjectProperties[PropertyNameFieldName];
                var value = _TokenSerializer.Deserialize(tokenValueSource);
                var fieldValueSource = jsonObjectProperties[PropertyNameFieldValue];
                var fieldValue = fieldValueSource.GetString();

                header = new HttpHeader(value, fieldValue);
            }

            return header;
        }
    }
}
