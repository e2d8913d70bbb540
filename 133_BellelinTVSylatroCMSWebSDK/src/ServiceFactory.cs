using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.TV.Sylatro.CMS.Web.SDK.Implementation;
using System;

namespace Bellelin.TV.Sylatro.CMS.Web.SDK
{
    /// <summary>
    /// Factory class for generating service instances.
    /// </summary>
    public static class ServiceFactory
    {
        /// <summary>
        /// Generates a service to communicate with the DigitalContent web service. 
        /// </summary>
        /// <param name="httpClient">The IHttpClient which is used to request the DigitalContentWebService service.</param>
        public static IDigitalContentWebService CreateService(IHttpClient httpClient)
        {
            // Rejecting null here makes the failure surface at creation instead of on the first
            // request.
            if (httpClient == null)
            {
                throw new ArgumentNullException(nameof(httpClient));
            }

            // The concrete service stays internal, so callers only ever see the interface.
            return new DigitalContentWebService(httpClient);
        }
    }
}
