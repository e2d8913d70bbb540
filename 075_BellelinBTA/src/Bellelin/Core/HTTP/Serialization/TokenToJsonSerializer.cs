/*
 * Wraps a Token as a JSON object with a single string property named Value, rather than as a bare
 * string, and unwraps it again. Null maps to JSON null in both directions. JSON that is neither
 * null nor an object throws ArgumentException.
 */
using SELTEREL.JSON;
using System;

namespace Bellelin.Core.HTTP.Serialization
{
    using static RFCs.RFC7230;

    public class TokenToJsonSerializer : Core.Serialization.BaseSerializer<Token, IJsonValue>
    {
        private const string PropertyNameValue = "Value";
        private static readonly JsonValueType ExpectedType = JsonValueType.Object;

        protected override IJsonValue Serialize(Token token)
        {
            IJsonValue serialized;

            if (token == null)
			{
                serialized = JsonValue.CreateNullValue();
			}
            else
            {
                var jsonObject = JsonObject.CreateJsonObject();
                var properties = jsonObject.Properties;
                // For a token whose Value is Host, the result is an object whose Value property is
                // the string Host.
                var propertyValue = JsonValue.CreateStringValue(token.Value);

                properties.Add(PropertyNameValue, propertyValue);

                serialized = jsonObject;
            }

            return serialized;
        }

        protected override Token Deserialize(IJsonValue serialized)
        {
            Token token = null;

            if (serialized == null)
            {
                throw new ArgumentNullException(nameof(serialized));
            }

            if (serialized.ValueType != JsonValueType.Null)
            {
                if(serialized.ValueType != ExpectedType)
                {
                    throw new ArgumentException("Expected JSON value: " + Enum.GetName(typeof(JsonValueType), ExpectedType) + ". " +
                        "Received " + Enum.GetName(typeof(JsonValueType), serialized.ValueType) + ".", nameof(serialized));
                }

                // Each call builds a new Token from the string, so even equal text yields a
                // distinct Token object.
                token = new Token(serialized.GetObject().Properties[PropertyNameValue].GetString());
            }

            return token;
        }
    }
}
