/*
 * Writes a status code as a JSON object with Code, ReasonPhrase and Cacheability properties;
 * Cacheability is encoded by HttpCacheabilitySerializer as a number. Reading prefers a known
 * instance: if StatusCodes.UnderstoodStatusCodes holds an entry with the same code, that entry is
 * returned and the stored reason phrase and cacheability are ignored. Only codes not in that list
 * are rebuilt from all three properties. Null maps to JSON null in both directions.
 */
using SELTEREL.JSON;
using Bellelin.Core.HTTP1_1;
using static Bellelin.Core.RFCs.RFC7230;
using System;
using System.Linq;

namespace Bellelin.Core.HTTP.Serialization
{
	public class HttpStatusCodeToJsonSerializer : Core.Serialization.BaseSerializer<Bellelin.Core.HTTP1_1.StatusCode, IJsonValue>
	{
		private const string PropertyNameCode = "Code";
		private const string PropertyNameReasonPhrase = "ReasonPhrase";
		private const string PropertyNameCacheability = "Cacheability";
		private static readonly JsonValueType ExpectedType = JsonValueType.Object;

		private Core.Serialization.ISerializer<Cacheability, IJsonValue> _CacheabilitySerializer = new HttpCacheabilitySerializer();

		protected override IJsonValue Serialize(HTTP1_1.StatusCode statusCode)
		{
			IJsonValue serialized;

			if (statusCode == null)
			{
				serialized = JsonValue.CreateNullValue();
			}
			else
			{
				var jsonObject = JsonObject.CreateJsonObject();
				var properties = jsonObject.Properties;
				var propertyStatusCodeValue = JsonValue.CreateNumberValue(statusCode.Code);

				properties.Add(PropertyNameCode, propertyStatusCodeValue);

				var propertyReasonPhraseValue = JsonValue.CreateStringValue(statusCode.ReasonPhrase);

				properties.Add(PropertyNameReasonPhrase, propertyReasonPhraseValue);

				var propertyCacheability = _CacheabilitySerializer.Serialize(statusCode.Cacheability);

				properties.Add(PropertyNameCacheability, propertyCacheability);

				serialized = jsonObject;
			}

			return serialized;
		}

		protected override HTTP1_1.StatusCode Deserialize(IJsonValue serialized)
		{
			HTTP1_1.StatusCode statusCode = null;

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
				// The number is narrowed to ushort before the lookup, so a stored 404 is compared
				// as the whole number 404.
				var code = (ushort)properties[PropertyNameCode].GetNumber();

				// The lookup returns the shared known object. For example, if 404 is understood,
				// Code 404 with a custom reason phrase still yields the known 404 instance.
				statusCode = StatusCodes.UnderstoodStatusCodes.FirstOrDefault(c => c.Code == code);

				if(statusCode == null)
				{
					// ReasonPhrase and Cacheability are read only on this path, so for an
					// understood code they may be absent from the JSON.
					var reasonPhrase = properties[PropertyNameReasonPhrase].GetString();
					var cacheability = _CacheabilitySerializer.Deserialize(properties[PropertyNameCacheability]);

					statusCode = new HTTP1_1.StatusCode(code, reasonPhrase, cacheability);
				}
			}

			return statusCode;
		}
	}
}
