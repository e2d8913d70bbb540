using System;

using Bellelin.BTA.SDK.HTTP;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DownloadToGo.SDK.Http.UserAgents;
using Bellelin.TV.DownloadToGo.SDK.Implementation.Http.HttpHeaders;
using Bellelin.TV.DownloadToGo.SDK.Implementation.Http.Intervention;
using InterveningUserAgent = Bellelin.Core.HTTP.TaskBased.InterveningUserAgent;
using ClientVersionHeaderProvider = Bellelin.TV.DownloadToGo.SDK.Implementation.Http.HttpHeaders.ClientVersionHeaderProvider;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Factory
{
    /// <summary>
    /// Builds the <see cref="DownloadToGoUserAgent"/> that <see cref="ServiceFactory.CreateService"/> takes, as the
    /// application's D2Go SDK initializer asks for it.
    /// </summary>
    public static class UserAgentFactory
    {
        /// <summary>
        /// Every request carries the client version header (<see cref="ClientVersionHeaderProvider"/>); a 500 answer is
        /// sent once more (<see cref="HttpInternalServerErrorResponseInterventionHandler"/>), and an unauthenticated
        /// answer is sent once more with a renewed authorization (<see cref="HttpUnauthenticatedResponseInterventionHandler"/>).
        /// </summary>
        /// <param name="httpClient">The client that sends the requests.</param>
        /// <param name="currentAuthorizationContextProvider">Gives the authorization put on each request.</param>
        /// <param name="validAuthorizationContextProvider">Gives a renewed authorization for the one that was rejected.</param>
        /// <param name="clientProductProvider">Gives the client product of the version header.</param>
        /// <param name="clientVersionProvider">Gives the client version of the version header.</param>
        /// <param name="platformOSProvider">Gives the platform OS of the version header.</param>
        /// <param name="osVersionProvider">Gives the OS version of the version header.</param>
        /// <param name="deviceTypeProvider">Gives the device type of the version header.</param>
        public static DownloadToGoUserAgent CreateDownloadToGoUserAgent(
            IHttpClient httpClient,
            IValueProvider<string> currentAuthorizationContextProvider,
            ExplicitValueProvider<string, string> validAuthorizationContextProvider,
            IValueProvider<ClientProduct> clientProductProvider,
            IValueProvider<ClientVersion> clientVersionProvider,
            IValueProvider<PlatformOS> platformOSProvider,
            IValueProvider<OSVersion> osVersionProvider,
            IValueProvider<DeviceType> deviceTypeProvider)
        {
            if (httpClient == null) throw new ArgumentNullException(nameof(httpClient));
            if (currentAuthorizationContextProvider == null) throw new ArgumentNullException(nameof(currentAuthorizationContextProvider));
            if (validAuthorizationContextProvider == null) throw new ArgumentNullException(nameof(validAuthorizationContextProvider));

            IHttpClient userAgent = new HeaderSettingUserAgent<ClientVersionHeader>(
                httpClient,
                new ClientVersionHeaderProvider(clientProductProvider, clientVersionProvider, platformOSProvider, osVersionProvider, deviceTypeProvider));

            // Each handler re-invokes the client it wraps, so a retry does not pass through the same handler again.
            var internalServerErrorInterventionHandler = new HttpInternalServerErrorResponseInterventionHandler(userAgent.ExecuteRequest);
            userAgent = new InterveningUserAgent(userAgent, internalServerErrorInterventionHandler);

            var unauthenticatedResponseInterventionHandler = new HttpUnauthenticatedResponseInterventionHandler(
                userAgent.ExecuteRequest, currentAuthorizationContextProvider, validAuthorizationContextProvider);
            userAgent = new InterveningUserAgent(userAgent, unauthenticatedResponseInterventionHandler);

            return new DownloadToGoUserAgent(userAgent);
        }
    }
}
