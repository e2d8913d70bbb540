/*
 * Turns an HttpResponse into the UTF-8 bytes of its JSON text, and back again.
 * HttpResponseToJsonSerializer does the object-to-JSON step; this class only stringifies and
 * encodes on the way out, and decodes and parses on the way in.
 */
using static Bellelin.Core.RFCs.RFC7230;
using Bellelin.Core.Streams;

namespace Bellelin.Core.HTTP.Serialization
{
	using HTTP1_1;
	using SELTEREL.JSON;
	using Bellelin.Core.Serialization;
	using System;
	using System.IO;
	using System.Text;

	public class HttpResponseToBytesSerializer : BaseSerializer<HttpResponse, byte[]>
    {
        public HttpResponseToBytesSerializer()
        {
            _JsonSerializer = new HttpResponseToJsonSerializer();
        }

        private ISerializer<HttpResponse, IJsonValue> _JsonSerializer;

		protected override byte[] Serialize(HttpResponse instance)
		{
			byte[] bytes = null;
			var json = _JsonSerializer.Serialize(instance);

			// For a null response the JSON serializer returns a JSON null value, not null, so
			// bytes are still produced.
			if (json != null)
			{
				var stringified = json.Stringify();

				bytes = Encoding.UTF8.GetBytes(stringified);
			}

			return bytes;
		}

        protected override HttpResponse Deserialize(byte[] serialized)
        {
            if(serialized == null)
			{
				throw new ArgumentNullException(nameof(serialized));
			}

			// The whole byte array is decoded into one string before parsing begins.
			var stringified = Encoding.UTF8.GetString(serialized, 0, serialized.Length);
			var reader = new JsonReader(new StringReader(stringified));
			var json = reader.ReadToEnd();

			return _JsonSerializer.Deserialize(json);
        }
    }
}
