/*
 * Holds the HTTP client and the base service URL that DigitalContentService uses for every call.
 * Construction rejects null for either one.
 */
namespace Bellelin.TV.Sylatro.CMS.SDK.Model
{
    using System;
    using HTTP;
    using Bellelin.Core.HTTP1_1.TaskBased;

    internal class WebServiceInformation
    {
        public WebServiceInformation(HttpClient httpClient, Uri serviceUrl)
        {
            HttpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));

            ServiceUrl = serviceUrl ?? throw new ArgumentNullException(nameof(serviceUrl));
        }

        public IHttpClient HttpClient { get; }

        public Uri ServiceUrl { get; }
    }
}
