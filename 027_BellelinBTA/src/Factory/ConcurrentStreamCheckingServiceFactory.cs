/*
 * Builds consent-free watch-session services for the concurrent stream checking endpoints, either
 * as a plain HTTP-backed instance or as a stack of decorators around it.
 * CreateInterveningConcurrentStreamCheckingService starts from a bridging adapter and wraps it
 * again for each optional collaborator supplied. Each wrap pairs one handler with each of the four
 * operations: check, start, refresh and stop watch. Some handlers are handed the operation methods
 * of the layer built so far, so the stack must be built in a set order. The wrapper created last
 * is the one returned, so it is the outermost object callers reach.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading.Tasks;

namespace Bellelin.BTA.Factory
{
    /// <summary>
    /// Static factory that inherits its handler builders (the Create...InterventionHandler methods)
    /// from BaseServiceFactory; it holds no state of its own.
    /// </summary>
    public class ConcurrentStreamCheckingServiceFactory: BaseServiceFactory
    {
        /// <summary>
        /// Passes the providers straight to the service, so the client and base address are read
        /// through them rather than fixed here.
        /// </summary>
        public static ConcurrentStreamCheckingService CreateService(IValueProvider<Bellelin.Core.HTTP1_1.TaskBased.IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
        {
            return new ConcurrentStreamCheckingService(httpClientProvider, baseUriProvider);
        }

        /// <summary>
        /// Convenience overload that wraps a fixed client and base address in ValueProvider
        /// instances and defers to the provider-based overload, so both paths build the service the
        /// same way.
        /// </summary>
        public static ConcurrentStreamCheckingService CreateService(Bellelin.Core.HTTP1_1.TaskBased.IHttpClient httpClient, Uri baseUri)
        {
            return CreateService(new ValueProvider<Bellelin.Core.HTTP1_1.TaskBased.IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri));
        }

    /// <summary>
    /// Every collaborator is optional; a null argument just leaves out its layer, and the only
    /// layer always added is exponential backoff. With every optional argument left null, the
    /// result is a backoff wrapper around the bridging adapter.
    /// </summary>
    public static IConcurrentStreamCheckingService CreateInterveningConcurrentStreamCheckingService(
            ConcurrentStreamCheckingService concurrentStreamCheckingService,
            Bellelin.Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null,
            Bellelin.Core.CommandPattern.TaskBased.ICommand stbRegistrationCommand = null,
            Bellelin.Core.CommandPattern.TaskBased.ICommand<Model.Error> authCommand = null,
            IValueProvider<Model.Geolocation> geolocationProvider = null,
            Bellelin.Core.CommandPattern.TaskBased.ICommand updateDeviceCommand = null,
            Bellelin.Core.CommandPattern.TaskBased.ICommand<bool> registerCurrentDeviceCommand = null)
        {

            // The bridging adapter is the innermost layer, and every later wrapper is stacked on
            // it by reassigning the same variable.
            IConcurrentStreamCheckingService service = new BridgingConcurrentStreamCheckingService(concurrentStreamCheckingService);

            // The DRM handlers get only the task provider and none of the service's methods,
            // unlike the STB, auth, device-registration, backoff and geolocation handlers further
            // down.
            if (drmClientUpdateTaskProvider != null)
            {
                service = GenerateInterveningConcurrentStreamCheckingService(
                    service,
                    BaseServiceFactory.CreateDrmRegistrationInterventionHandler<Services.CheckWatchRequestParameters, CheckWatchResult>(drmClientUpdateTaskProvider),
                    BaseServiceFactory.CreateDrmRegistrationInterventionHandler<Services.StartWatchRequestParameters, StartWatchResult>(drmClientUpdateTaskProvider),
                    BaseServiceFactory.CreateDrmRegistrationInterventionHandler<Services.RefreshWatchRequestParameters, RefreshWatchResult>(drmClientUpdateTaskProvider),
                    BaseServiceFactory.CreateDrmRegistrationInterventionHandler<Services.StopWatchRequestParameters, StopWatchResult>(drmClientUpdateTaskProvider));
            }

            // Update-device handlers, like the DRM ones, take only the command and are added
            // directly above the DRM layer when both are given.
            if (updateDeviceCommand != null)
            {
                service = GenerateInterveningConcurrentStreamCheckingService(
                    service,
                    BaseServiceFactory.CreateUpdateDeviceInterventionHandler<Services.CheckWatchRequestParameters, CheckWatchResult>(updateDeviceCommand),
                    BaseServiceFactory.CreateUpdateDeviceInterventionHandler<Services.StartWatchRequestParameters, StartWatchResult>(updateDeviceCommand),
                    BaseServiceFactory.CreateUpdateDeviceInterventionHandler<Services.RefreshWatchRequestParameters, RefreshWatchResult>(updateDeviceCommand),
                    BaseServiceFactory.CreateUpdateDeviceInterventionHandler<Services.StopWatchRequestParameters, StopWatchResult>(updateDeviceCommand));
            }

            // Each method group such as service.CheckWatch is evaluated before the reassignment,
            // so the handler is bound to the layer built so far, not to the wrapper being created.
            // Moving this block changes which layers such a handler reaches when it calls that
            // method.
            if (stbRegistrationCommand != null)
            {
                service = GenerateInterveningConcurrentStreamCheckingService(
                    service,
                    BaseServiceFactory.CreateSTBRegistrationInterventionHandler<Services.CheckWatchRequestParameters, CheckWatchResult, Services.BTAHttpResponseCheckWatch>(stbRegistrationCommand, service.CheckWatch),
                    BaseServiceFactory.CreateSTBRegistrationInterventionHandler<Services.StartWatchRequestParameters, StartWatchResult, Services.BTAHttpResponseStartWatch>(stbRegistrationCommand, service.StartWatch),
                    BaseServiceFactory.CreateSTBRegistrationInterventionHandler<Services.RefreshWatchRequestParameters, RefreshWatchResult, Services.BTAHttpResponseRefreshWatch>(stbRegistrationCommand, service.RefreshWatch),
                    BaseServiceFactory.CreateSTBRegistrationInterventionHandler<Services.StopWatchRequestParameters, StopWatchResult, Services.BTAHttpResponseStopWatch>(stbRegistrationCommand, service.StopWatch)
                    );
            }

            // Authentication handlers receive the current layer's operation plus the error-typed
            // command, and sit above the STB layer.
            if (authCommand != null)
            {
                service = GenerateInterveningConcurrentStreamCheckingService(
                    service,
                    BaseServiceFactory.CreateUnauthenticatedResponseInterventionHandler<Services.CheckWatchRequestParameters, CheckWatchResult, Services.BTAHttpResponseCheckWatch>(service.CheckWatch, authCommand),
                    BaseServiceFactory.CreateUnauthenticatedResponseInterventionHandler<Services.StartWatchRequestParameters, StartWatchResult, Services.BTAHttpResponseStartWatch>(service.StartWatch, authCommand),
                    BaseServiceFactory.CreateUnauthenticatedResponseInterventionHandler<Services.RefreshWatchRequestParameters, RefreshWatchResult, Services.BTAHttpResponseRefreshWatch>(service.RefreshWatch, authCommand),
                    BaseServiceFactory.CreateUnauthenticatedResponseInterventionHandler<Services.StopWatchRequestParameters, StopWatchResult, Services.BTAHttpResponseStopWatch>(service.StopWatch, authCommand));
            }

            // Device-registration handlers take the bool-typed command and the operations of the
            // stack below, which already includes any auth, STB, update-device and DRM layers.
            if (registerCurrentDeviceCommand != null)
            {
                service = GenerateInterveningConcurrentStreamCheckingService(
                    service,
                    BaseServiceFactory.CreateUnregisteredDeviceResponseInterventionHandler<Services.CheckWatchRequestParameters, CheckWatchResult, Services.BTAHttpResponseCheckWatch>(service.CheckWatch, registerCurrentDeviceCommand),
                    BaseServiceFactory.CreateUnregisteredDeviceResponseInterventionHandler<Services.StartWatchRequestParameters, StartWatchResult, Services.BTAHttpResponseStartWatch>(service.StartWatch, registerCurrentDeviceCommand),
                    BaseServiceFactory.CreateUnregisteredDeviceResponseInterventionHandler<Services.RefreshWatchRequestParameters, RefreshWatchResult, Services.BTAHttpResponseRefreshWatch>(service.RefreshWatch, registerCurrentDeviceCommand),
                    BaseServiceFactory.CreateUnregisteredDeviceResponseInterventionHandler<Services.StopWatchRequestParameters, StopWatchResult, Services.BTAHttpResponseStopWatch>(service.StopWatch, registerCurrentDeviceCommand));
            }

            // Added unconditionally and after the optional layers above, so the backoff handlers
            // are bound to a stack that already includes every optional layer except geolocation.
            service = GenerateInterveningConcurrentStreamCheckingService(
                service,
                    BaseServiceFactory.CreateExponentialBackoffInterventionHandler<Services.CheckWatchRequestParameters, CheckWatchResult, Services.BTAHttpResponseCheckWatch>(service.CheckWatch),
                    BaseServiceFactory.CreateExponentialBackoffInterventionHandler<Services.StartWatchRequestParameters, StartWatchResult, Services.BTAHttpResponseStartWatch>(service.StartWatch),
                    BaseServiceFactory.CreateExponentialBackoffInterventionHandler<Services.RefreshWatchRequestParameters, RefreshWatchResult, Services.BTAHttpResponseRefreshWatch>(service.RefreshWatch),
                    BaseServiceFactory.CreateExponentialBackoffInterventionHandler<Services.StopWatchRequestParameters, StopWatchResult, Services.BTAHttpResponseStopWatch>(service.StopWatch)
                    );

            // Geolocation is applied last, so when supplied it becomes the outermost wrapper and
            // its handlers are bound to the backoff layer beneath.
            if (geolocationProvider != null)
            {
                service = GenerateInterveningConcurrentStreamCheckingService(
                    service,
                    BaseServiceFactory.CreateGeoLocationInterventionHandler<Services.CheckWatchRequestParameters, CheckWatchResult, Services.BTAHttpResponseCheckWatch>(geolocationProvider, service.CheckWatch),
                    BaseServiceFactory.CreateGeoLocationInterventionHandler<Services.StartWatchRequestParameters, StartWatchResult, Services.BTAHttpResponseStartWatch>(geolocationProvider, service.StartWatch),
                    BaseServiceFactory.CreateGeoLocationInterventionHandler<Services.RefreshWatchRequestParameters, RefreshWatchResult, Services.BTAHttpResponseRefreshWatch>(geolocationProvider, service.RefreshWatch),
                    BaseServiceFactory.CreateGeoLocationInterventionHandler<Services.StopWatchRequestParameters, StopWatchResult, Services.BTAHttpResponseStopWatch>(geolocationProvider, service.StopWatch));
            }

            // The declared return type is the interface, so callers cannot tell how many layers
            // were stacked.
            return service;
        }

        /// <summary>
        /// Single place where one decorator layer is created; protected so derived factories can
        /// add layers of their own in the same way.
        /// </summary>
        protected static IConcurrentStreamCheckingService GenerateInterveningConcurrentStreamCheckingService(
            IConcurrentStreamCheckingService service,
            IInterventionHandler<Services.CheckWatchRequestParameters, CheckWatchResult> checkWatchInterventionHandler,
            IInterventionHandler<Services.StartWatchRequestParameters, StartWatchResult> startWatchInterventionHandler,
            IInterventionHandler<Services.RefreshWatchRequestParameters, RefreshWatchResult> refreshWatchInterventionHandler,
            IInterventionHandler<Services.StopWatchRequestParameters, StopWatchResult> stopWatchInterventionHandler)
        {
            // The four handlers are passed in the order check, start, refresh, stop, and the
            // constructor is expected to match that order.
            return new InterveningConcurrentStreamCheckingService(service, checkWatchInterventionHandler, startWatchInterventionHandler, refreshWatchInterventionHandler, stopWatchInterventionHandler);
        }
    }
}
