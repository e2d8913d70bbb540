/*
 * Reports HLS stream markers by parsing each marker string into a URI and issuing a plain GET to
 * that URI through the shared base reporting pipeline.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;
using System;
using System.Threading.Tasks;
using Bellelin.TV.StreamMarkerHandlingService.Services;
using Bellelin.TV.StreamMarkerHandlingService.Markers;
using Bellelin.TV.StreamMarkerHandlingService.Parsers;
using System.Threading;

namespace Bellelin.TV.StreamMarkerHandlingService.Implementation
{
    public class HLSMarkerReportingService : StreamMarkerRelatedService<HLSMarker>, IPlayerHLSService
    {
        public HLSMarkerReportingService(IValueProvider<IHttpClient> httpClient, IConverter<string, HLSMarker> markerParser) : base(httpClient, markerParser)
        {
        }

        /// <summary>
        /// Defaults to HLSMarkerParser, so the whole marker string must be an absolute URI.
        /// </summary>
        public HLSMarkerReportingService(IValueProvider<IHttpClient> httpClient) : this(httpClient, new HLSMarkerParser())
        {
        }

        /// <summary>
        /// The explicit implementation forwards to the protected virtual overload, so subclasses
        /// can intercept handling while the interface keeps a single entry point.
        /// </summary>
        Task IPlayerHLSService.HandleMarker(string marker, CancellationToken? cancellationToken) => HandleMarker(marker, cancellationToken);

        protected virtual Task HandleMarker(string marker, CancellationToken? cancellationToken) => base.ReportMarker(marker, cancellationToken);

        protected override HttpRequest CreateHttpRequest(HLSMarker marker)
        {
            return new HttpRequest { RequestMethod = RequestMethods.GET, Uri = marker.Uri };
        }
    }
}
