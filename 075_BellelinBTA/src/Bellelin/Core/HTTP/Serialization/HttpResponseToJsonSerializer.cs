/*
 * Builds a JSON object for an HttpResponse with four properties, StatusCode, Version, Headers and
 * Payload. Each property is produced by its own serializer held in a field, and Deserialize reads
 * that same shape back. Properties are looked up by name when reading, so the names must match the
 * constants used when writing. A null response maps to JSON null and back, and JSON that is
 * neither null nor an object throws ArgumentException. Each nested serializer handles its own
 * nulls, so a response with null headers or payload round-trips with those members still null.
 */
using SELTEREL.JSON;
using Bellelin.Core.HTTP1_1;
using System;
using System.Collections.Generic;

namespace Bellelin.Core.HTTP.Serialization
{
    public class HttpResponseToJsonSerializer : Core.Serialization.BaseSerializer<HttpResponse, IJsonValue>
    {
        /// <summary>
        /// Field initializers run before the empty constructor body, so all four part serializers
        /// exist before any call.
        /// </summary>
        private Core.Serialization.ISerializer<StatusCode, IJsonValue> _StatusCodeSerializer = new HttpStatusCodeToJsonSerializer();
        private Core.Serialization.ISerializer<HttpVersion, IJsonValue> _VersionSerializer = new HttpVersionToJsonSerializer();
        private Core.Serialization.ISerializer<IList<HttpHeader>, IJsonValue> _HeadersSerializer = new HttpHeadersToJsonSerializer();
        private Core.Serialization.ISerializer<byte[], IJsonValue> _PayloadSerializer = new HttpPayloadToJsonSerializer();

        public HttpResponseToJsonSerializer()
        {
        }

        private static JsonValueType ExpectedType = JsonValueType.Object;

        /// <summary>
        /// These names form the JSON contract. If one is renamed, JSON that uses the former name no
        /// longer deserializes.
        /// </summary>
        private const string PropertyNameStatusCode = "StatusCode";
        private const string PropertyNameVersion    = "Version";
        private const string PropertyNameHeaders    = "Headers";
        private const string PropertyNamePayload    = "Payload";

        protected override IJsonValue Serialize(HttpResponse instance)
        {
            IJsonValue serialized;

			if(instance == null)
			{
				serialized = JsonValue.CreateNullValue();
			}
			else
			{
				var serializedObject = JsonObject.CreateJsonObject();
				var serializedStatusCode = _StatusCodeSerializer.Serialize(instance.StatusCode);

				serializedObject.Properties.Add(PropertyNameStatusCode, serializedStatusCode);

				var serializedHttpVersion = _VersionSerializer.Serialize(instance.Version);

				serializedObject.Properties.Add(PropertyNameVersion, serializedHttpVersion);

				var serializedHeaders = _HeadersSerializer.Serialize(instance.Headers);

				serializedObject.Properties.Add(PropertyNameHeaders, serializedHeaders);

				// The payload is written as Base64 text, so in the JSON it takes about four
				// characters for every three bytes.
				var serializedPayload = _PayloadSerializer.Serialize(instance.Payload);

				serializedObject.Properties.Add(PropertyNamePayload, serializedPayload);

				serialized = serializedObject;
			}

            return serialized;
        }

        protected override HttpResponse Deserialize(IJsonValue serialized)
        {
			HttpResponse instance = null;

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

				// Object initializer assignments run in the order written, so headers and payload
				// are decoded before status code and version. An exception in any part aborts the
				// whole response.
				instance = new HttpResponse
				{
					Headers = _HeadersSerializer.Deserialize(properties[PropertyNameHeaders]),
					Payload = _PayloadSerializer.Deserialize(properties[PropertyNamePayload]),
					StatusCode = _StatusCodeSerializer.Deserialize(properties[PropertyNameStatusCode]),
					Version = _VersionSerializer.Deserialize(properties[PropertyNameVersion])
				};
			}

			return instance;
		}
    }
}
