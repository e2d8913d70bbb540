/*
 * Finds headers on an HttpRequest, either by a typed header class or by a raw field-name token,
 * and decodes the payload to text through the request's Content-Type header. Both lookups return
 * only the first match, and return null when the header list is null.
 */
using System.Linq;
using Bellelin.Core.RFCs;

namespace Bellelin.Core.HTTP1_1
{
    public static class HttpRequestExtensions
    {
        public static T GetHeader<T>(this HttpRequest request) where T : HttpHeader, new()
        {
            // The new instance exists only to read the field name that T's constructor sets, which
            // is then matched against each header.
            T dummy = new T();
            T result = default(T);

            if (request.Headers != null)
            {
                HttpHeader header = request.Headers.FirstOrDefault(h => h.FieldName == dummy.FieldName);

                if (header != null)
                {
                    result = HttpHeaderExtensions.ConvertToTypedHeaderField<T>(header);
                }
            }

            return result;
        }

        public static HttpHeader GetHeader(this HttpRequest request, RFC7230.Token headerName)
        {
            if (request == null)
            {
                return null;
            }

            var headers = request.Headers;

            if (headers == null)
            {
                return null;
            }

            // A null request or a null header list returns null instead of throwing.
            return headers.FirstOrDefault(h => h.FieldName == headerName);
        }

        public static string PayloadAsString(this HttpRequest request)
        {
            return HttpPayloadUtility.PayloadAsString(GetHeader<ContentTypeHeader>(request), request.Payload);
        }
    }
}
