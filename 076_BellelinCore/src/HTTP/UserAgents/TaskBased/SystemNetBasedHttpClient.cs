/*
 * Sends a library HttpRequest through the System.Net HttpWebRequest stack. One injected converter
 * builds the HttpWebRequest, the response is awaited with the cancellation token wired to Abort,
 * and a second converter maps the HttpWebResponse back. Cancellation comes out as an
 * OperationCanceledException. Other web errors yield the server's error response, or a shared
 * HTTP/1.1 503 response when no response exists.
 */
using Bellelin.Core.Exceptions;
using Bellelin.Core.HTTP.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.Framework;
using System;
using Bellelin.Core.Conversion;
using System.Linq;
using System.Net;
// ReSharper disable once RedundantUsingDirective
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.HTTP.UserAgents.TaskBased
{
    public class SystemNetBasedHttpClient : BaseUserAgent
    {
        private static readonly HttpResponse _ServiceUnavailableResponse;

        static SystemNetBasedHttpClient()
        {
            // One instance serves every request that got no response, so all callers receive the
            // same object.
            _ServiceUnavailableResponse = new HttpResponse()
            {
                Version = HttpVersions.Http1_1,
                StatusCode = StatusCodes.ServiceUnavailable
            };
        }
        
        public SystemNetBasedHttpClient() : this(new ToHttpWebRequestConverter(), new FromHttpWebResponseConverter())
        {}
        
        public SystemNetBasedHttpClient(Conversion.IConverter<HttpRequest, HttpWebRequest> toHttpWebRequestConverter, Conversion.IConverter<HttpWebResponse, HttpResponse> fromHttpWebResponseConverter)
        {
            ToHttpWebRequestConverter = toHttpWebRequestConverter ?? throw new ArgumentNullException(nameof(toHttpWebRequestConverter));
            FromHttpWebResponseConverter = fromHttpWebResponseConverter ?? throw new ArgumentNullException(nameof(fromHttpWebResponseConverter));
        }

        protected Conversion.IConverter<HttpRequest, HttpWebRequest> ToHttpWebRequestConverter { get; }
        protected Conversion.IConverter<HttpWebResponse, HttpResponse> FromHttpWebResponseConverter { get; }
        
        protected override async Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? token)
        {
            var httpWebRequest = ToHttpWebRequestConverter.Convert(request);
            
            HttpWebResponse httpWebResponse;
            
            try
            {
                // A cancelled token aborts the pending request; disposing the registration after
                // the await stops a later cancel from aborting it.
                using ((token ?? CancellationToken.None).Register(httpWebRequest.Abort))
                    httpWebResponse = (HttpWebResponse)await httpWebRequest.GetResponseAsync().ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (AggregateException ae)
            {
                // Unwraps nested aggregates and rethrows the first cancellation found, so callers
                // see cancellation rather than a wrapper; without one, the original aggregate
                // propagates.
                var cancelledException = ae.Flatten().InnerExceptions.FirstOrDefault(e => e is OperationCanceledException);

                if (null == cancelledException)
                    throw;

                throw cancelledException;
            }
            catch (WebException we)
            {
                // An abort caused by the token becomes a cancellation exception; with no token or
                // an uncancelled one, it falls through to the response check.
                if (we.Status == WebExceptionStatus.RequestCanceled)
                    token?.ThrowIfCancellationRequested();

                // Protocol errors such as 404 carry the server's response, which is converted like
                // a success; connection failures leave it null.
                httpWebResponse = (HttpWebResponse)we.Response;
            }

            var httpResponse = httpWebResponse == null ? _ServiceUnavailableResponse : FromHttpWebResponseConverter.Convert(httpWebResponse);

            return httpResponse;
        }
    }
}
