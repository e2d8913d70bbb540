/*
 * Turns an HTTP status code into a JSON object with its numeric code, reason phrase and
 * cacheability, and back, with null and JSON null mapping to each other. Reading keys on the
 * numeric code: a code found among StatusCodes.UnderstoodStatusCodes yields that shared instance.
 * Only an unknown code is rebuilt from the stored reason phrase and cacheability. The single
 * instance is made in the static constructor and exposed as Instance.
 */
using System;
using System.Linq;
using SELTEREL.JSON;
using Bellelin.Core.Caching;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.Core.HTTP.Serialization
{
	internal class StatusCodeToJsonConverter: BaseBidirectionalConverter<StatusCode, IJsonValue>
	{
		private const string PropertyNameCode = "Code";
		private const string PropertyNameReasonPhrase = "ReasonPhrase";
		private const string PropertyNameCacheability = "Cacheability";

		private static readonly JsonValueType ExpectedType = JsonValueType.Object;

		static StatusCodeToJsonConverter() {
			Instance = new StatusCodeToJsonConverter();
		}

		public static IBidirectionalConverter<StatusCode, IJsonValue> Instance { get; }

		private StatusCodeToJsonConverter() { }

		protected override IJsonValue Convert(StatusCode statusCode) {
			IJsonValue returnValue;

			if (statusCode == null)
				returnValue = JsonValue.CreateNullValue();
			else {
				JsonObject statusCodeAsJson = JsonObject.CreateJsonObject();

				JsonValue code = JsonValue.CreateNumberValue(statusCode.Code);
				statusCodeAsJson.Properties.Add(PropertyNameCode, code);

				JsonValue reasonPhrase = JsonValue.CreateStringValue(statusCode.ReasonPhrase);
				statusCodeAsJson.Properties.Add(PropertyNameReasonPhrase, reasonPhrase);

				IJsonValue cacheability = CacheabilityConverter.Instance.Convert(statusCode.Cacheability);
				statusCodeAsJson.Properties.Add(PropertyNameCacheability, cacheability);

				returnValue = statusCodeAsJson;
			}

			return (returnValue);
		}

		protected override StatusCode Convert(IJsonValue json) {
			StatusCode returnValue = null;

			if (json == null) throw new ArgumentNullException("json");

			if (json.ValueType != JsonValueType.Null) {
				if (json.ValueType != ExpectedType) throw new ArgumentException(
					"Expected JSON value: " + Enum.GetName(typeof(JsonValueType), ExpectedType)
					+ ". Received " + Enum.GetName(typeof(JsonValueType), json.ValueType) + ".",
					"json"
				);

				var jsonProperties = json.GetObject().Properties;

				// The number is narrowed with an explicit cast to UInt16, and the lookup below
				// compares it with each understood code.
				UInt16 code = (UInt16)jsonProperties[PropertyNameCode].GetNumber();

				// On a match, the stored ReasonPhrase and Cacheability are not read, so a custom
				// phrase saved with an understood code comes back as that code's own phrase.
				returnValue =
					StatusCodes.UnderstoodStatusCodes.FirstOrDefault(c => c.Code == code);

				if (returnValue == null) returnValue = new StatusCode(
					code,
					jsonProperties[PropertyNameReasonPhrase].GetString(),
					CacheabilityConverter.Instance.Convert(jsonProperties[PropertyNameCacheability])
				);
			}

			return (returnValue);
		}
	}
}
