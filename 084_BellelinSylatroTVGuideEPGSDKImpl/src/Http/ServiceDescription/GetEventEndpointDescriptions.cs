/*
 * Fixed request settings for the event endpoint: the path appended to the service base URL, GET
 * over HTTP/1.1, and the JSON media type sent as the Accept header.
 */
using Bellelin.Core.HTTP;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Http.ServiceDescription
{
    internal static class GetEventEndpointDescriptions
    {
        internal static readonly string Path = "/event";
        internal static readonly RequestMethod RequestMethod = RequestMethods.GET;
        internal static readonly HttpVersion HttpVersion = HttpVersions.Http1_1;
        internal static readonly string ConsumingMimeType = "application/json";
    }

}
