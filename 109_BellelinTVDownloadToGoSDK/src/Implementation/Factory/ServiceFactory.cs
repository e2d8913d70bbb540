using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers;
using Bellelin.Core.Serialization;
using Bellelin.TV.DownloadToGo.SDK.Http.UserAgents;
using Bellelin.TV.DownloadToGo.SDK.Implementation.Conversion.Http.UrlProvider;
using Bellelin.TV.DownloadToGo.SDK.Implementation.Conversion.Http.Synchronizer;
using Bellelin.TV.DownloadToGo.SDK.Implementation.Conversion.Http.UsageTracker;
using Bellelin.TV.DownloadToGo.SDK.Implementation.Service;
using Bellelin.TV.DownloadToGo.SDK.Implementation.Service.Intervention.UrlProvider;
using Bellelin.TV.DownloadToGo.SDK.Implementation.Service.Intervention.Synchronizer;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;
using System;
using SELTEREL.JSON;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Factory
{
    /// <summary>
    /// Provides a factory implementation for <see cref="IDownload2GoService"/>.
    /// </summary>
    public static class ServiceFactory
    {
        /// <summary>
        /// Creates a properly configured <see cref="IDownload2GoService"/> instance.
        /// </summary>
        /// <param name="d2goServiceUserAgent">The HTTP 1.1 user agent to submit the requests to the D2Go service with.</param>
        /// <param name="geolocationProvider">The provider for the geolocation of this device.</param>
        /// <param name="urlProviderEndPointValueProvider">Provides the url provider end point that is used for the url requests toward the D2GO service</param>
        /// <param name="synchronizerEndpointValueProvider">Provides the synchronizer end point that is used for the synchronizer requests toward the D2GO service</param>
        /// <param name="usageTrackerEndPointValueProvider">The provider for the usage tracker end point.</param>
        /// <returns>A properly configured <see cref="IDownload2GoService"/> instance.</returns>
        /// <remarks><paramref name="d2goServiceUserAgent"/> must be the sole instance/user of the <see cref="DownloadToGoUserAgent"/> type. Usage of multiple instances is not meaningful in any way and <strong>will</strong> lead to invalid
        /// caching behavior (fetching outdated download URLs or reserved items) and incorrect unique device amounts being enforced.</remarks>
        public static IDownload2GoService CreateService(DownloadToGoUserAgent d2goServiceUserAgent, Bellelin.Core.Providers.TaskBased.IValueProvider<Geolocation> geolocationProvider, IValueProvider<Uri> urlProviderEndPointValueProvider, IValueProvider<Uri> synchronizerEndpointValueProvider, IValueProvider<Uri> usageTrackerEndPointValueProvider)
        {
            // Each argument is checked before anything is built, so a null fails here with its own
            // parameter name rather than later inside a converter or intervention handler.
            if (d2goServiceUserAgent == null) throw new ArgumentNullException(nameof(d2goServiceUserAgent));
            if (geolocationProvider == null) throw new ArgumentNullException(nameof(geolocationProvider));
            if (urlProviderEndPointValueProvider == null) throw new ArgumentNullException(nameof(urlProviderEndPointValueProvider));
            if (synchronizerEndpointValueProvider == null) throw new ArgumentNullException(nameof(synchronizerEndpointValueProvider));
            if (usageTrackerEndPointValueProvider == null) throw new ArgumentNullException(nameof(usageTrackerEndPointValueProvider));
            //We need the download2go service to be passed to some of our intervention handlers
            //This cannot be done in a single expression, so we need to predeclare a variable and use it afterwards, to make decorator chaining work

            var service = CreateDownload2GoService(d2goServiceUserAgent, urlProviderEndPointValueProvider, synchronizerEndpointValueProvider, usageTrackerEndPointValueProvider);

            // Decorators run from the outside in. The innermost layer handles service-unavailable
            // responses for all five operations. The next layer handles only exponential backoff
            // for SynchronizeContents. The outermost layer handles only the geolocation check for
            // GetUrl, and the bridge adapts the result to IDownload2GoService. A null slot means
            // that layer adds no handling for that operation. The handlers are given delegates to
            // the undecorated service, so a reinvocation goes straight to the inner service and
            // does not pass back through the other layers. The geolocation handler is given 1u,
            // presumably its reinvocation limit. Moving a handler to another layer changes which
            // failures its own retries can meet.
            return new BridigingDownload2GoService(
                new InterveningDownloadToGoService(
                    new InterveningDownloadToGoService(
                        new InterveningDownloadToGoService(
                            service,
                            new Service.Intervention.UrlProvider.ServiceUnavailableResponseInterventionHandler(service.GetUrl),
                            new Service.Intervention.Synchronizer.ServiceUnavailableResponseInterventionHandler(service.SynchronizeContents),
                            new Service.Intervention.UsageTracker.UpdateReservationsForDevice.ServiceUnavailableResponseInterventionHandler(service.UpdateReservationsForDevice),
                            new Service.Intervention.UsageTracker.GetAllDeviceReservations.ServiceUnavailableResponseInterventionHandler(service.GetAllReservationsForDevice),
                            new Service.Intervention.UsageTracker.GetAllAccountReservations.ServiceUnavailableResponseInterventionHandler(service.GetAllReservationsForAccount)
                        ),
                        null,
                        new ExponentialBackoffReinvokingInterventionHandler(service.SynchronizeContents),
                        null,
                        null,
                        null
                    ),
                    new GeolocationCheckFailedReinvokingInterventionHandler(service.GetUrl, 1u, geolocationProvider),
                    null,
                    null,
                    null,
                    null
                )
            );

        }

        /// <summary>
        /// Creates a serializer capable of serializing <see cref="GetDownloadUrlResponseContent"/> instances into JSON data
        /// </summary>
        /// <returns>A serializer capable of serializing <see cref="GetDownloadUrlResponseContent"/> instances into JSON data</returns>
        public static ISerializer<GetDownloadUrlResponseContent, IJsonValue> CreateDownloadUrlResponseContentJsonSerializer()
        {
            // Nothing is created here. Every call returns the shared instance held by
            // UrlProviderConverterFactory.
            return UrlProviderConverterFactory.GetDownloadUrlSuccessResponseContentJsonSerializer;
        }
        /// <summary>
        /// Creates an instance of the D2Go service.
        /// </summary>
        /// <param name="d2goServiceUserAgent">The HTTP 1.1 user agent to submit the requests to the D2Go service with.</param>
        /// <param name="urlServiceUrlProvider">Provides the url for the url requests toward the D2GO service</param>
        /// <param name="synchronizerEndpointProvider">Provides the synchronizer endpoint that is used for the synchronizer requests toward the D2GO service</param>
        /// <param name="urlServiceUsageTracker">The provider for the owners usage tracker endpoint.</param>
        /// <returns>An <see cref="IAdaptingDownload2GoService"/>.</returns>
        private static IAdaptingDownload2GoService CreateDownload2GoService(IHttpClient d2goServiceUserAgent, IValueProvider<Uri> urlServiceUrlProvider, IValueProvider<Uri> synchronizerEndpointProvider, IValueProvider<Uri> urlServiceUsageTracker)
        {
            // All three usage-tracker converters share one endpoint provider. Only the update
            // request is given a serializer, so the two get-all requests carry no serialized body.
            var urlRequestConverter = new GetDownloadUrlRequestToHttpRequestConverter(UrlProviderConverterFactory.GetDownloadUrlRequestJsonSerializer, urlServiceUrlProvider);
            var synchronizerRequestConverter = new SynchronizerRequestToHttpRequestConverter(SynchronizerConverterFactory.SynchronizerRequestJsonSerializer, synchronizerEndpointProvider);
            var updateReservationsRequestConverter = new UpdateReservationsForDeviceRequestToHttpRequestConverter(UsageTrackerConverterFactory.UpdateReservationsForDeviceRequestJsonSerializer, urlServiceUsageTracker);
            var deviceReservationsRequestConverter = new GetAllDeviceReservationsRequestToHttpRequestConverter(urlServiceUsageTracker);
            var accountReservationsRequestConverter = new GetAllAccountReservationsRequestToHttpRequestConverter(urlServiceUsageTracker);
            // The same user agent passed to CreateService becomes the only HTTP client for all
            // five operations. This is what makes the single-instance rule in the remarks matter.
            return new Download2GoService(d2goServiceUserAgent, urlRequestConverter, synchronizerRequestConverter, updateReservationsRequestConverter, deviceReservationsRequestConverter, accountReservationsRequestConverter);
        }
    }
}
