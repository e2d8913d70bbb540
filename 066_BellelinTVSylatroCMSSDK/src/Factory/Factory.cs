/*
 * Builds the public digital content service and the HTTP client it talks through. Each service is
 * a DigitalContentService wrapped in a DigitalContentServiceBridge, so callers see only
 * IDigitalContentService. The internal overload lets the request and response converters be
 * replaced. CreateHttpClient wraps a native client in two user agents and gives every client it
 * creates the same static dictionary of response tasks.
 */
namespace Bellelin.TV.Sylatro.CMS.SDK.Factory
{
    using System;
    using System.Threading.Tasks;
    using Bellelin.Core.Collections;
    using Bellelin.Core.Conversion;
    using Bellelin.Core.HTTP.TaskBased;
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Core.HTTP1_1.TaskBased;
    using HTTP;
    using SELTEREL.JSON;
    using Model;
    using Services;

    public static class Factory
    {
        /// <summary>
        /// One instance for the whole process: it maps strings to response tasks, and every
        /// HttpClient built by CreateHttpClient receives this same dictionary.
        /// </summary>
        static readonly IConcurrentDictionary<string, Task<HttpResponse>> _HttpRequestSynchronizationContext = new ThreadSafeDictionary<string, Task<HttpResponse>>();

        public static IDigitalContentService CreateDigitalContentService(HttpClient httpClient, Uri uri)
        {
            return new DigitalContentServiceBridge(new DigitalContentService(httpClient, uri));
        }

        internal static IDigitalContentService CreateDigitalContentService(HttpClient httpClient,
                                                                           Uri uri,
                                                                           IConverter<Tuple<GetSchedulerRequest, Uri>, HttpRequest> schedulerRequestConverter,
                                                                           IConverter<Tuple<GetNodeRequest, Uri>, HttpRequest> nodeRequestConverter,
                                                                           IConverter<JsonObject, SchedulerDto> schedulerResponseConverter,
                                                                           IConverter<JsonObject, NodeDto> nodeResponseConverter)
        {
            return new DigitalContentServiceBridge(new DigitalContentService(httpClient, uri, schedulerRequestConverter, nodeRequestConverter,
                                                                             schedulerResponseConverter, nodeResponseConverter));
        }

        public static HttpClient CreateHttpClient(IHttpClient nativeHttpClient)
        {
            if (ReferenceEquals(nativeHttpClient, null))
                throw new ArgumentNullException(nameof(nativeHttpClient));

            // WebExceptionAsHttpResponseExposingUserAgent wraps the native client first, and
            // RequestSynchronizingUserAgent wraps that, taking the shared dictionary as its second
            // argument.
            return new HttpClient(new Bellelin.Core.HTTP.TaskBased.RequestSynchronizingUserAgent(new WebExceptionAsHttpResponseExposingUserAgent(nativeHttpClient), _HttpRequestSynchronizationContext));
        }
    }
}
