using System;
using System.Text;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.Core.HTTP1_1
{
    // [RFC 7231: Message Body](https://tools.ietf.org/html/rfc7231#section-3.3)
    // => "A server MAY ignore message content in a DELETE request"
    // => "A client SHOULD NOT generate content (message body payload) in a DELETE request"
    // => "A payload within a GET request has no defined semantics"
    //
    // This is an utility class and shouldn't be visible/public to the public
    internal static class HttpPayloadUtility
    {
        /// <summary>
        /// Returns an empty string, never null, when there is no payload or the media type is not
        /// text or application.
        /// </summary>
        public static string PayloadAsString(ContentTypeHeader contentTypeHeader, byte[] payload)
        {
            string result = null;

            if (payload != null)
            {
                string type = contentTypeHeader?.MediaType?.Type;

                // With no Content-Type the body is still decoded as text, assuming UTF-8.
                if (contentTypeHeader == null || type == "text" || type== "application")
                {
                    var encoding = contentTypeHeader?.GetEncoding();
                    // A charset that gives no encoding falls back to UTF-8.
                    if (encoding == null)
                    {
                        encoding = Encoding.UTF8;
                    }

                    result = encoding.GetString(payload, 0, payload.Length);
                }
            }

            return (result ?? string.Empty);
        }
    }
}
