/*
 * Converts a byte payload to a JSON string holding its Base64 text and back, with a null array and
 * a JSON null standing for each other. The single instance is built in the static constructor and
 * handed out through Instance.
 */
using System;
using SELTEREL.JSON;
using Bellelin.Core.Conversion;

namespace Bellelin.Core.HTTP.Serialization
{
	internal class PayloadToJsonConverter: BaseBidirectionalConverter<byte[], IJsonValue>
	{
		private const JsonValueType ExpectedType = JsonValueType.String;

		static PayloadToJsonConverter() {
			Instance = new PayloadToJsonConverter();
		}

		public static IBidirectionalConverter<byte[], IJsonValue> Instance { get; }

		private PayloadToJsonConverter() { }

		/// <summary>
		/// An empty array gives an empty string, and the bytes 1, 2, 3 give "AQID".
		/// </summary>
		protected override IJsonValue Convert(byte[] payload) {
			IJsonValue returnValue;

			if (payload == null)
				returnValue = JsonValue.CreateNullValue();
			else
				returnValue = JsonValue.CreateStringValue(
					System.Convert.ToBase64String(payload)
				);

			return (returnValue);
		}

		/// <summary>
		/// Only String or Null JSON values are accepted, and anything else raises
		/// ArgumentException. Text that is not valid Base64 makes FromBase64String throw
		/// FormatException.
		/// </summary>
		protected override byte[] Convert(IJsonValue json) {
			byte[] returnValue = null;

			if (json == null) throw new ArgumentNullException("json");

			if (json.ValueType != JsonValueType.Null) {
				if (json.ValueType != JsonValueType.String)
					throw new ArgumentException(
						"Expected JSON value: " + Enum.GetName(typeof(JsonValueType), JsonValueType.String)
						+ ". Received " + Enum.GetName(typeof(JsonValueType), json.ValueType) + ".",
						"json"
					);

				returnValue = System.Convert.FromBase64String(json.GetString());
			}

			return (returnValue);
		}
	}
}
