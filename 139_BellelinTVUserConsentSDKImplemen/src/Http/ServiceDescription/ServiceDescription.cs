/*
 * Holds per-endpoint constants for the consent service, giving the HTTP method and version for
 * each of GetConsent, GetConsents and UpdateConsent. The update request converter reads
 * UpdateConsent for its method, version and Content-Type header, so changing a value there changes
 * every update request it builds.
 */
namespace Bellelin.TV.UserConsent.SDK.Implementation.Http.ServiceDescription
{
    using Bellelin.Core.HTTP1_1;

    internal static class ServiceDescription
    {
        internal static class EndpointDescriptions
        {
            internal static class GetConsent
            {
                internal static readonly RequestMethod RequestMethod = RequestMethods.GET;
                internal static readonly HttpVersion HttpVersion = Bellelin.Core.HTTP.HttpVersions.Http1_1;
            }
            
            internal static class GetConsents
            {
                internal static readonly RequestMethod RequestMethod = RequestMethods.GET;
                internal static readonly HttpVersion HttpVersion = Bellelin.Core.HTTP.HttpVersions.Http1_1;
            }
            
            internal static class UpdateConsent
            {
                internal static readonly RequestMethod RequestMethod = RequestMethods.PUT;
                internal static readonly HttpVersion HttpVersion = Bellelin.Core.HTTP.HttpVersions.Http1_1;

                /// <summary>
                /// This value becomes the Content-Type of the update payload and matches the JSON
                /// text that the converter serializes.
                /// </summary>
                internal static readonly string ConsumingMimeType = "application/json";
            }
        }
    }
}
