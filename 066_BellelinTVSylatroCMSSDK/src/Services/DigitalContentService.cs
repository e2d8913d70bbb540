/*
 * Performs the two CMS calls, fetching either a node or a scheduler. Both follow the same path.
 * First, the request and the stored service URL are paired in a Tuple, and a request converter
 * turns them into an HttpRequest. Next, the HTTP client executes it. Finally, the raw HttpResponse
 * goes to a response type whose constructor checks the status and converts the JSON body. The four
 * converters default to shared SingletonFactory instances and are fixed at construction, and no
 * method here reassigns a field afterwards.
 */
using System;

namespace Bellelin.TV.Sylatro.CMS.SDK.Services
{
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.Core.Conversion;
    using Bellelin.Core.HTTP1_1;
    using HTTP;
    using SELTEREL.JSON;
    using Model;

    class DigitalContentService
    {
        /// <summary>
        /// Not readonly, but assigned only in the constructor; it holds the client and base URL
        /// that both calls use.
        /// </summary>
        WebServiceInformation _WebServiceInformation;
        readonly IConverter<Tuple<GetSchedulerRequest, Uri>, HttpRequest> _SchedulerRequestConverter;
        readonly IConverter<Tuple<GetNodeRequest, Uri>, HttpRequest> _NodeRequestConverter;
        readonly IConverter<JsonObject, SchedulerDto> _SchedulerResponseConverter;
        readonly IConverter<JsonObject, NodeDto> _NodeResponseConverter;

        public DigitalContentService(HttpClient httpClient, Uri uri)
            : this(httpClient, uri, SingletonFactory.SchedulerRequestConverter, SingletonFactory.NodeRequestConverter,
                   SingletonFactory.GetSchedulerConverter, SingletonFactory.NodeDtoConverter) { }

        public DigitalContentService(HttpClient httpClient, Uri uri,
                                     IConverter<Tuple<GetSchedulerRequest, Uri>, HttpRequest> schedulerRequestConverter,
                                     IConverter<Tuple<GetNodeRequest, Uri>, HttpRequest> nodeRequestConverter,
                                     IConverter<JsonObject, SchedulerDto> schedulerResponseConverter,
                                     IConverter<JsonObject, NodeDto> nodeResponseConverter)
        {
            // These checks run before WebServiceInformation is built, and its constructor repeats
            // them.
            if (ReferenceEquals(httpClient, null))
                throw new ArgumentNullException(nameof(httpClient));

            if (ReferenceEquals(uri, null))
                throw new ArgumentNullException(nameof(uri));

            _WebServiceInformation = new WebServiceInformation(httpClient, uri);
            _SchedulerRequestConverter = schedulerRequestConverter ?? throw new ArgumentNullException(nameof(schedulerRequestConverter));
            _NodeRequestConverter = nodeRequestConverter ?? throw new ArgumentNullException(nameof(nodeRequestConverter));
            _SchedulerResponseConverter = schedulerResponseConverter ?? throw new ArgumentNullException(nameof(schedulerResponseConverter));
            _NodeResponseConverter = nodeResponseConverter ?? throw new ArgumentNullException(nameof(nodeResponseConverter));
        }

        public async Task<GetNodeResponse> GetNode(GetNodeRequest request, CancellationToken? token)
        {
            // Because the method is async, this exception faults the returned task instead of
            // throwing at the call site.
            if (ReferenceEquals(request, null))
                throw new ArgumentNullException(nameof(request));

            var webRequest = ConvertGetNodeRequest(request, _WebServiceInformation.ServiceUrl);
            // ConfigureAwait(false) lets the rest of the method run without returning to the
            // caller's captured context. The token is passed on as it is, null included.
            var webResponse = await _WebServiceInformation.HttpClient.ExecuteRequest(webRequest, token).ConfigureAwait(false);

            // A 404 yields a response whose Node is null; other failures throw
            // SylatroCMSException from this step.
            return ConvertGetNodeResponse(webResponse);
        }

        public async Task<GetSchedulerResponse> GetScheduler(GetSchedulerRequest request, CancellationToken? token)
        {
            if (ReferenceEquals(request, null))
                throw new ArgumentNullException(nameof(request));

            var webRequest = ConvertGetSchedulerRequest(request, _WebServiceInformation.ServiceUrl);
            var webResponse = await _WebServiceInformation.HttpClient.ExecuteRequest(webRequest, token).ConfigureAwait(false);

            // A 404 yields a null Scheduler; other non-200 replies throw SylatroCMSException.
            return ConvertGetSchedulerResponse(webResponse);
        }

        /// <summary>
        /// Internal, so code in the assembly can convert a response without sending a request.
        /// </summary>
        internal GetSchedulerResponse ConvertGetSchedulerResponse(HttpResponse response)
        {
            return new GetSchedulerResponse(response, _SchedulerResponseConverter);
        }

        internal HttpRequest ConvertGetSchedulerRequest(GetSchedulerRequest request, Uri serviceUrl)
        {
            // The converter takes a single input, so the request and the base URL are packed into
            // one Tuple.
            var input = new Tuple<GetSchedulerRequest, Uri>(request, serviceUrl);
            return _SchedulerRequestConverter.Convert(input);
        }

        internal GetNodeResponse ConvertGetNodeResponse(HttpResponse response)
        {
            return new GetNodeResponse(response, _NodeResponseConverter);
        }

        internal HttpRequest ConvertGetNodeRequest(GetNodeRequest request, Uri serviceUrl)
        {
            var input = new Tuple<GetNodeRequest, Uri>(request, serviceUrl);
            return _NodeRequestConverter.Convert(input);
        }
    }
}
