/*
 * Builds a ready-to-use consent service by assembling an HTTP-backed core and wrapping it in an
 * intervention layer. For each of the three operations it creates two converters. One turns a
 * request plus base address into an HTTP request; the other turns an HTTP response into the typed
 * response. The update request and the two read responses get JSON serializers. These six
 * converters, the user agent and the URL provider go into the core service. The core is then
 * passed, with three handlers built from its own methods, to the intervening decorator returned to
 * the caller.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.UserConsent.SDK.API.Model;
using Bellelin.TV.UserConsent.SDK.API.Service;
using Bellelin.TV.UserConsent.SDK.Implementation.Conversion.Http;
using Bellelin.TV.UserConsent.SDK.Implementation.Http.UserAgents;
using Bellelin.TV.UserConsent.SDK.Implementation.Serialization.JSON;
using Bellelin.TV.UserConsent.SDK.Implementation.Service;
using Bellelin.TV.UserConsent.SDK.Implementation.Service.Interventions;

namespace Bellelin.TV.UserConsent.SDK.Implementation.Service
{
    public static class ServiceFactory
    {
        /// <summary>
        /// Only the URL provider is checked here; the user agent is handed to the core service
        /// unchanged.
        /// </summary>
        public static IUserConsentService CreateService(UserConsentServiceUserAgent userConsentServiceUserAgent, IValueProvider<Uri> serviceUrlProvider)
        {
            if (serviceUrlProvider == null)
            {
                throw new ArgumentNullException(nameof(serviceUrlProvider));
            }

            // Request converters take a tuple pairing each request with a Uri, which keeps the
            // service address out of the request model.
            IConverter<Tuple<GetConsentRequest, Uri>, HttpRequest> getConsentRequestToHttpRequestConverter = new GetConsentRequestToHttpRequestConverter();
            IConverter<Tuple<GetConsentsRequest, Uri>, HttpRequest> getConsentsRequestToHttpRequestConverter = new GetConsentsRequestToHttpRequestConverter();
            IConverter<Tuple<UpdateConsentRequest, Uri>, HttpRequest> updateConsentRequestToHttpRequestConverter = new UpdateConsentRequestToHttpRequestConverter(new UpdateConsentRequestJsonSerializer());

            IConverter<HttpResponse, GetConsentResponse> httpResponseToGetConsentResponseConverter = new HttpResponseToGetConsentResponseConverter(new GetConsentResponseSuccessJsonSerializer());
            IConverter<HttpResponse, GetConsentsResponse> httpResponseToGetConsentsResponseConverter = new HttpResponseToGetConsentsResponseConverter(new GetConsentsResponseSuccessJsonSerializer());
            // Unlike the two read-response converters, the update-response converter is built
            // without a serializer.
            IConverter<HttpResponse, UpdateConsentResponse> httpResponseToUpdateConsentResponseConverter = new HttpResponseToUpdateConsentResponseConverter();

            IUserConsentService userConsentService = new UserConsentService(userConsentServiceUserAgent, serviceUrlProvider,
                                                                            getConsentRequestToHttpRequestConverter,
                                                                            getConsentsRequestToHttpRequestConverter,
                                                                            updateConsentRequestToHttpRequestConverter,
                                                                            httpResponseToGetConsentResponseConverter, httpResponseToGetConsentsResponseConverter, httpResponseToUpdateConsentResponseConverter);

            // Each handler receives a delegate bound to the core service, not the decorator, so
            // any call a handler makes through it reaches the core directly without passing
            // through the intervention layer again.
            IUserConsentService interveningUserConsentService = new InterveningUserConsentService(userConsentService,
                                                                                                  new GetConsentInternalServerErrorInterventionHandler(userConsentService.GetConsent),
                                                                                                  new GetConsentsInternalServerErrorInterventionHandler(userConsentService.GetConsents),
                                                                                                  new UpdateConsentInternalServerErrorInterventionHandler(userConsentService.UpdateConsent));

            // Callers get the decorator typed as the plain interface; the core service is
            // reachable only through the decorator interface's DecoratedObject.
            return interveningUserConsentService;
        }
    }
}
