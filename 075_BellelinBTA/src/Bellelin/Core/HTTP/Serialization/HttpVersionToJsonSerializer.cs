/*
 * Converts an HttpVersion to a JSON object with numeric Major and Minor properties, and back
 * again. Null maps to JSON null in both directions, and any other kind of JSON value throws
 * ArgumentException.
 */
using SELTEREL.JSON;
using Bellelin.Core.Serialization;
using System;

namespace Bellelin.Core.HTTP.Serialization
{
	using HTTP1_1;
	using static RFCs.RFC7230;

	public class HttpVersionToJsonSerializer : BaseSerializer<HttpVersion, IJsonValue>
	{
		private const string PropertyNameMajor = "Major";
		private const string PropertyNameMinor = "Minor";
		private static readonly JsonValueType ExpectedType = JsonValueType.Object;

		protected override IJsonValue Serialize(HttpVersion version)
		{
			IJsonValue serialized;

			if (version == null)
			{
				serialized = JsonValue.CreateNullValue();
			}
			else
			{
				var jsonObject = JsonObject.CreateJsonObject();
				var properties = jsonObject.Properties;
				// For a version whose Major and Minor are both 1, this produces an object whose
				// two properties are both the number 1.
				var propertyMajorValue = JsonValue.CreateNumberValue(version.Major);
				var propertyMinorValue = JsonValue.CreateNumberValue(version.Minor);

				properties.Add(PropertyNameMajor, propertyMajorValue);
				properties.Add(PropertyNameMinor, propertyMinorValue);

				serialized = jsonObject;
			}

			return serialized;
		}

		protected override HttpVersion Deserialize(IJsonValue serialized)
		{
			HttpVersion version = null;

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

				var properties = serialized.GetObject().Properties;
				// Both parts are read by name and narrowed to ushort, so each must be a JSON
				// number under exactly the name that Serialize writes.
				var major = (ushort)properties[PropertyNameMajor].GetNumber();
				var minor = (ushort)properties[PropertyNameMinor].GetNumber();

				version = new HttpVersion(major, minor);
			}

			return version;
		}
	}
}
