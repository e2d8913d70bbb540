using Bellelin.Core.Validation;
using System.Net.Http;

namespace Bellelin.Core.HTTP1_1.Framework
{
    using HttpRequestMessage = System.Net.Http.HttpRequestMessage;
    using HttpResponseMessage = System.Net.Http.HttpResponseMessage;

    public class ToHttpRequestMessageConverter : BaseHttpRequestConverter<HttpRequestMessage>
    {
        /// <summary>
        /// Content headers can only be set once content exists, so they are added here, after the
        /// payload.
        /// </summary>
        protected override void CopyPayload(HttpRequest request, HttpRequestMessage destination)
        {
            // ByteArrayContent does also implement the IDisposable pattern, but there is currently no sign that (in opposition to the DefaultConnectionLimit property of the global HTTP settings), this would theoretically affect performance or throughput.
            if (request.Payload != null) destination.Content = new ByteArrayContent(request.Payload);
            // HACK: It`s possible headers are copied at CopyHeaders and then reset in Content - i.e. content headers should be added during CopyHeaders, not CopyPayload
            if (request.Headers != null)
            {
                // Without a payload there is no content, and every content header in the request
                // is dropped.
                if (destination?.Content?.Headers != null)
                {
                    foreach (var header in request.Headers)
                    {
                        if (IsContentHeader(header))
                        {
                            destination.Content.Headers.Add(header.FieldName.Value, header.FieldValue);
                        }
                    }
                }
            }
        }

        protected override void CopyHeaders(HttpRequest request, HttpRequestMessage destination)
        {
            if (request.Headers != null)
            {
                // HACK: It`s possible headers are copied at CopyPayload and then reset in Content - i.e. content headers should be added during CopyHeaders, not CopyPayload
                foreach (var header in request.Headers)
                {
                    // Content headers are skipped here; adding them to the message headers would
                    // make HttpRequestMessage throw.
                    if (!IsContentHeader(header))
                    {
                        destination.Headers.Add(header.FieldName.Value, header.FieldValue);
                    }
                }
            }
        }

        protected virtual bool IsContentHeader(HttpHeader header)
          => header.FieldName.Value.StartsWith("content", System.StringComparison.OrdinalIgnoreCase);

        protected override void CopyMethod(HttpRequest request, HttpRequestMessage destination)
        {
            // Custom method tokens pass through unchanged to HttpMethod.
            destination.Method = new HttpMethod(request.RequestMethod.Token.Value);
        }

        protected override void CopyUri(HttpRequest request, HttpRequestMessage destination)
        {
            destination.RequestUri = request.Uri;
        }

        protected override HttpRequestMessage CreateInstance(HttpRequest source)
          => new HttpRequestMessage();
    }
}
