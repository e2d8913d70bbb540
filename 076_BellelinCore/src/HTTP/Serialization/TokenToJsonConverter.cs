/*
 * Turns a token into a JSON object with one Value string property and back, with null and JSON
 * null standing for each other. RequestMethodToJsonConverter nests this output under its Token
 * property. The single instance is built by the static constructor and exposed as Instance.
 */
using System;
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using static Bellelin.Core.RFCs.RFC7230;

namespace Bellelin.Core.HTTP.Serialization
{
	internal class TokenToJsonConverter: BaseBidirectionalConverter<Token, IJsonValue>
	{
		private const string PropertyNameValue = "Value";

		private static readonly JsonValueType ExpectedType = JsonValueType.Object;

		static TokenToJsonConverter() {
			Instance = new TokenToJsonConverter();
		}

		public static IBidirectionalConverter<Token, IJsonValue> Instance { get; }

		private TokenToJsonConverter() { }

		protected override IJsonValue Convert(Token token) {
			IJsonValue returnValue;

			if (token == null)
				returnValue = JsonValue.CreateNullValue();
			else {
				JsonObject tokenAsJson = JsonObject.CreateJsonObject();

				JsonValue value = JsonValue.CreateStringValue(token.Value);
				tokenAsJson.Properties.Add(PropertyNameValue, value);

				returnValue = tokenAsJson;
			}

			return (returnValue);
		}

		/// <summary>
		/// Anything but an object or null raises ArgumentException. The Value string goes unchanged
		/// to the Token constructor, so any check on its content happens there.
		/// </summary>
		protected override Token Convert(IJsonValue json) {
			Token returnValue = null;

			if (json == null) throw new ArgumentNullException("json");

			if (json.ValueType != JsonValueType.Null) {
				if (json.ValueType != ExpectedType) throw new ArgumentException(
					"Expected JSON value: " + Enum.GetName(typeof(JsonValueType), ExpectedType)
					+ ". Received " + Enum.GetName(typeof(JsonValueType), json.ValueType) + ".",
					"json"
				);

				var jsonProperties = json.GetObject().Properties;

				returnValue = new Token(
					jsonProperties[PropertyNameValue].GetString()
				);
			}

			return (returnValue);
		}
	}
}
