/*
 * Fixed protocol details of the replay endpoint: it is called with POST over HTTP/1.1 and
 * exchanges JSON. The request converter reads the method, the version and the consuming type from
 * here.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.Replay.SDK.Implementation.Http.ServiceDescription
{
    internal static class ServiceDescription
    {
        internal static class EndpointDescriptions
        {
            internal static class GetReplay
            {
                internal static readonly RequestMethod RequestMethod = RequestMethods.POST;
                internal static readonly HttpVersion HttpVersion = Bellelin.Core.HTTP.HttpVersions.Http1_1;

                internal static readonly string ConsumingMimeType = "application/json";
                internal static readonly string ProducingMimeType = "application/json";
            }
        }
    }
}
