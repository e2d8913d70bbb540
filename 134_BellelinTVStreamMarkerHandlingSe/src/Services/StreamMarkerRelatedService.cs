/*
 * Generic base for reporting stream markers. A subclass builds the HTTP request for a parsed
 * marker, and this class does the client lookup, parsing and execution in that order. Both
 * dependencies are required at construction.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Text;

namespace Bellelin.TV.StreamMarkerHandlingService.Services
{
    public abstract class StreamMarkerRelatedService<TMarker>
    {
        protected virtual IValueProvider<IHttpClient> HttpClientProvider { get; }
        protected virtual IConverter<string, TMarker> MarkerParser { get; }

        public StreamMarkerRelatedService(IValueProvider<IHttpClient> httpClientProvider
        ,IConverter<string,TMarker> markerParser)
        {
            HttpClientProvider = httpClientProvider ?? throw new ArgumentNullException(nameof(httpClientProvider));
            MarkerParser = markerParser ?? throw new ArgumentNullException(nameof(markerParser));
        }

        protected virtual async Task ReportMarker(string markerData, CancellationToken? token)
        {
            // The client is fetched before parsing, so a marker that fails to parse still triggers
            // a client lookup; the nullable token is passed on unchanged.
            var client = await HttpClientProvider.GetValue(token).ConfigureAwait(false);
            TMarker marker = MarkerParser.Convert(markerData);
            var request = CreateHttpRequest(marker);
            await client.ExecuteRequest(request,token);
        }

        protected abstract HttpRequest CreateHttpRequest(TMarker marker);
    }
}
