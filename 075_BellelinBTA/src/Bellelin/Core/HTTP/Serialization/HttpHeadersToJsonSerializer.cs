/*
 * Turns a list of headers into a JSON array, with one element per header produced by
 * HttpHeaderToJsonSerializer, and turns such an array back into a header array. Null maps to JSON
 * null in both directions, and JSON null maps back to null. A null argument to Deserialize throws
 * ArgumentNullException, and any JSON other than null or an array throws ArgumentException.
 */
using SELTEREL.JSON;
using Bellelin.Core.HTTP1_1;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.Core.HTTP.Serialization
{
    public class HttpHeadersToJsonSerializer : Core.Serialization.BaseSerializer<IList<HttpHeader>, IJsonValue>
    {
        public HttpHeadersToJsonSerializer()
        {
            _HeaderSerializer = new HttpHeaderToJsonSerializer();
        }

        private Core.Serialization.ISerializer<HttpHeader, IJsonValue> _HeaderSerializer;

        private static readonly JsonValueType ExpectedType = JsonValueType.Array;

        protected override IJsonValue Serialize(IList<HttpHeader> headers)
            => headers == null ? JsonValue.CreateNullValue() :
               _SerializeHeaders(headers);

        protected override IList<HttpHeader> Deserialize(IJsonValue serialized)
            => serialized == null ? throw new ArgumentNullException(nameof(serialized)) :
               (serialized.ValueType == JsonValueType.Null) ? null :
               (serialized.ValueType != ExpectedType) ? throw new ArgumentException("Expected JSON value: " + Enum.GetName(typeof(JsonValueType), ExpectedType) + ". " +
                "Received " + Enum.GetName(typeof(JsonValueType), serialized.ValueType) + ".", nameof(serialized)) :
               _DeserializeHeaders(serialized.GetArray().Values);

        private IJsonValue _SerializeHeaders(IList<HttpHeader> headers)
        {
            var jsonArray = JsonArray.CreateJsonArray();
            var jsonValues = jsonArray.Values;

            // Header order is kept, and a null entry is written as JSON null by the header
            // serializer.
            foreach(var header in headers)
            {
                jsonValues.Add(_HeaderSerializer.Serialize(header));
            }

            return jsonArray;
        }

        private IList<HttpHeader> _DeserializeHeaders(IEnumerable<IJsonValue> jsonValues)
            => jsonValues.Select(item => _HeaderSerializer.Deserialize(item)).ToArray();
    }
}
