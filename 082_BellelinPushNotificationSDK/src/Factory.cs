using System;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.PushNotification.SDK.Http;
using Bellelin.PushNotification.SDK.InterventionHandlers;
using Bellelin.PushNotification.SDK.Register.Converters;
using Bellelin.PushNotification.SDK.Register.Models.Serialization;
using Bellelin.PushNotification.SDK.Serialization;
using Bellelin.PushNotification.SDK.Services;
using InterveningUserAgent = Bellelin.Core.HTTP.TaskBased.InterveningUserAgent;

namespace Bellelin.PushNotification.SDK
{
    /// <summary>
    /// Entry point of the push notification SDK: builds the SDK's HTTP client and the registration
    /// service from the parts of this assembly (the application's initializer calls both).
    /// </summary>
    public static class Factory
    {
        /// <summary>
        /// Wraps the application's client so that every request carries the current authorization
        /// token and an unauthenticated answer is retried once with a refreshed one.
        /// </summary>
        public static HttpClient CreateHttpClient(IHttpClient nativeHttpClient,
                                                  IValueProvider<string> currentAuthorizationContextProvider,
                                                  ExplicitValueProvider<string, string> validAuthorizationContextProvider)
        {
            if (nativeHttpClient == null)
                throw new ArgumentNullException(nameof(nativeHttpClient));

            var unauthenticatedResponseInterventionHandler = new HttpUnauthenticatedResponseInterventionHandler(
                nativeHttpClient.ExecuteRequest, currentAuthorizationContextProvider, validAuthorizationContextProvider);

            return new HttpClient(new InterveningUserAgent(nativeHttpClient, unauthenticatedResponseInterventionHandler));
        }

        /// <summary>
        /// The registration service: requests go to the address under the given base URI
        /// (<see cref="Register.RegisterServiceDescription"/>), bodies and error bodies are JSON.
        /// </summary>
        public static IPushNotificationService CreateService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider)
        {
            if (httpClient == null)
                throw new ArgumentNullException(nameof(httpClient));
            if (baseUriProvider == null)
                throw new ArgumentNullException(nameof(baseUriProvider));

            var registerRequestConverter = new RegisterRequestToHttpRequestConverter(
                baseUriProvider, new JsonSerializer<RegisterRequestBody>(), new RegisterRequestToRegisterRequestBodyConverter());
            var registerResponseConverter = new RegisterResponseToIResultConverter(new JsonSerializer<ErrorBody>());

            return new BridgingPushNotificationService(
                new PushNotificationService(httpClient, registerResponseConverter, registerRequestConverter));
        }
    }
}
