/*
 * Fixed request settings for the airing match endpoint: its path below the service base URL, GET
 * over HTTP/1.1, and JSON as the media type it consumes.
 */
using Bellelin.Core.HTTP;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Http.ServiceDescription
{
    internal static class GetMatchEndpointDescriptions
    {
        internal static readonly string Path = "/airing/match";
        internal static readonly RequestMethod RequestMethod = RequestMethods.GET;
        internal static readonly HttpVersion HttpVersion = HttpVersions.Http1_1;
        internal static readonly string ConsumingMimeType = "application/json";
    }
}
