/*
 * Converts a Cacheability value to a JSON number holding its integer value, and back again; on the
 * way in it rejects null and any JSON that is not a number.
 */
using SELTEREL.JSON;
using System;

namespace Bellelin.Core.HTTP.Serialization
{
    public class HttpCacheabilitySerializer : Core.Serialization.BaseSerializer<Cacheability, IJsonValue>
    {
        private static JsonValueType ExpectedType = JsonValueType.Number;

        protected override IJsonValue Serialize(Cacheability cacheability)
			=> JsonValue.CreateNumberValue((int)cacheability);

		protected override Cacheability Deserialize(IJsonValue serialized)
		{
			if (serialized == null)
			{
				throw new ArgumentNullException(nameof(serialized));
			}

			if (serialized.ValueType != ExpectedType)
			{
				throw new ArgumentException("Expected JSON value: " + Enum.GetName(typeof(JsonValueType), ExpectedType) + ". " +
					"Received " + Enum.GetName(typeof(JsonValueType), serialized.ValueType) + ".", nameof(serialized));
			}

			// The cast does not check that the number names a defined Cacheability member.
			return (Cacheability)serialized.GetNumber();
		}
    }
}
