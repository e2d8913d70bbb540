/*
 * Turns a Uri into a JSON object holding its OriginalString and back, with null and JSON null
 * standing for each other. The single converter instance is created in the static constructor and
 * exposed through Instance.
 */
using System;
using SELTEREL.JSON;
using Bellelin.Core.Conversion;

namespace Bellelin.Core.HTTP.Serialization
{
	internal class UriToJsonConverter: BaseBidirectionalConverter<Uri, IJsonValue>
	{
		private const string PropertyNameOriginalString = "OriginalString";

		private static readonly JsonValueType ExpectedType = JsonValueType.Object;

		static UriToJsonConverter() {
			Instance = new UriToJsonConverter();
		}

		public static IBidirectionalConverter<Uri, IJsonValue> Instance { get; }

		private UriToJsonConverter() { }

		protected override IJsonValue Convert(Uri toConvert) {
			IJsonValue returnValue;

			if (toConvert == null)
				returnValue = JsonValue.CreateNullValue();
			else {
				JsonObject uriAsJson = JsonObject.CreateJsonObject();

				// OriginalString keeps the text exactly as the Uri was built from it rather than a
				// normalized form, so reading hands that same text back to the Uri constructor.
				JsonValue originalString = JsonValue.CreateStringValue(toConvert.OriginalString);
				uriAsJson.Properties.Add(PropertyNameOriginalString, originalString);

				returnValue = uriAsJson;
			}

			return (returnValue);
		}

		/// <summary>
		/// Non-object JSON raises ArgumentException, and a string that is not a valid URI makes the
		/// Uri constructor throw UriFormatException.
		/// </summary>
		protected override Uri Convert(IJsonValue json) {
			Uri returnValue = null;

			if (json == null) throw new ArgumentNullException("json");

			if (json.ValueType != JsonValueType.Null) {
				if (json.ValueType != ExpectedType) throw new ArgumentException(
					"Expected JSON value: " + Enum.GetName(typeof(JsonValueType), ExpectedType)
					+ ". Received " + Enum.GetName(typeof(JsonValueType), json.ValueType) + ".",
					"json"
				);

				var jsonProperties = json.GetObject().Properties;

				// This uses UriKind.RelativeOrAbsolute, so a relative string is read back as well
				// as an absolute one.
				returnValue = new Uri(
					jsonProperties[PropertyNameOriginalString].GetString(),
					UriKind.RelativeOrAbsolute
				);
			}

			return (returnValue);
		}
	}
}
