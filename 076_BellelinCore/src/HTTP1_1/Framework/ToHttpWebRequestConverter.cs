/*
 * Builds a legacy HttpWebRequest from an HttpRequest. The URI is consumed when WebRequest.Create
 * is called, so the URI step is empty. The method token is copied as a string, each header goes
 * through CopyHeader, and the payload is written to the request stream.
 */
using System.Net;

namespace Bellelin.Core.HTTP1_1.Framework
{
    public partial class ToHttpWebRequestConverter : BaseHttpRequestConverter<HttpWebRequest>
    {
        #region BaseHttpRequestConverter implementation

        protected override HttpWebRequest CreateInstance(HttpRequest request)
            => (HttpWebRequest)WebRequest.Create(request.Uri);

        protected override void CopyUri(HttpRequest request, HttpWebRequest destination)
        {
        }

        protected override void CopyMethod(HttpRequest request, HttpWebRequest destination)
        {
            destination.Method = request.RequestMethod.Token.Value;
        }

        protected override void CopyHeaders(HttpRequest request, HttpWebRequest destination)
        {
            if (request.Headers != null)
            {
                var headers = request.Headers;
                if (headers.Count > 0)
                {
                    // A fresh WebHeaderCollection replaces the request's headers only when there
                    // is at least one header. A null or empty list leaves the existing collection
                    // in place.
                    destination.Headers = new WebHeaderCollection();

                    foreach (var header in headers)
                    {
                        CopyHeader(header, destination);
                    }
                }
            }
        }

        protected override void CopyPayload(HttpRequest request, HttpWebRequest destination)
        {
            // https://social.msdn.microsoft.com/Forums/en-US/054f611e-2ea9-4b16-9ba4-8ae850891beb/mocking-httpwebrequest-with-moq?forum=csharpgeneral

            byte[] payload = request.Payload;
            if (payload != null)
            {
                // The async stream request is waited on synchronously. This runs after the method
                // and headers because the base class orders the steps that way, and HttpWebRequest
                // does not accept header changes once its request stream is open.
                var stream = destination.GetRequestStreamAsync().GetAwaiter().GetResult();
                stream.Write(payload, 0, payload.Length);
                stream.Flush();
            }
        }
        #endregion BaseHttpRequestConverter implementation
    }
}
