using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using static Bellelin.BTA.SDK.Factory;
using Bellelin.BTA.SDK.HTTP;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Factory
{
    /// <summary>
    /// Contains methods to create service concrete services with intervention
    /// </summary>
    public static class ShowCaseServiceFactory
    {

        /// <summary>
        /// Create service which can adds additional intervention behavior to the default service behavior
        /// If actual parameter is null the concrete intervention service will omitted
        /// </summary>
        /// <param name="httpClient">The default http client</param>
        /// <param name="baseUriProvider">The provider for base uri for the service which will provide correct uri in case the location of the service changes</param>
        /// <param name="filterNonDashValueProvider">The custom filter that tells if nondash channels should filtered <see cref="ValueProviderBasedNonDashContentRequestInterventionHandler{TRequestParameters}"/></param>
        /// <param name="filterAdultValueProvider">The custom filter that tells if channels classfied as per had should be filtered<see cref="ValueProviderBasedAdultContentRequestInterventionHandler{TRequestParameters}"/></param>
        /// <param name="drmClientUpdateTaskProvider">The task provider for drm maintance task to invoke at drm client reset</param>
        /// <param name="stbRegistrationCommand">The stb registration command in case it is null there is no intervention behavior for stb registration</param>
        /// <param name="geolocationProvider">The value provider for null or cached location</param>
        /// <param name="updateDeviceCommand">Helps to check if device still registered or registered later then base on that decides to update device</param>
        /// <param name="registerCurrentDeviceCommand">Command which is invoke at detection of unregistered device</param>
        /// <param name="missingOrInactiveAccountHandler">The handler will be called in case of missing or inactive account</param>
        /// <returns>An Service interface with additional interventation behavior</returns>
        public static IShowCaseService CreateService(HttpClient httpClient,
            IValueProvider<Uri> baseUriProvider,
            IValueProvider<bool> filterNonDashValueProvider = null,
            IValueProvider<bool> filterAdultValueProvider = null,
            Bellelin.Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null,
            ICommand stbRegistrationCommand = null,
            IValueProvider<Geolocation> geolocationProvider = null,
            ICommand updateDeviceCommand = null,
            ICommand<bool> registerCurrentDeviceCommand = null,
            Func<CancellationToken?, Task> missingOrInactiveAccountHandler = null)
        {

            // The bridged base service is the innermost layer. Each later
            // GenerateInterveningShowCaseService call wraps the current service, so a handler
            // added later sits further out and sees the request first. The system-error handler is
            // always added and sits closest to the HTTP call.
            IShowCaseService service = new BridgingShowCaseService(new Services.TaskBased.ShowCaseService(httpClient, baseUriProvider, BtaRequestFactory));
                service = GenerateInterveningShowCaseService(service,
                        ServiceInterventionUtility.CreateSystemErrorInterventionHandler<GetShowCaseRequestParameters, GetShowCaseResult, BTAHttpResponseGetShowCase>());


            //1. non dash content
            if (filterNonDashValueProvider != null)
            {
                // The content filters come right after the system-error layer. The null checks
                // mean an omitted provider adds no layer at all; no layer is added that merely
                // checks a null provider on each call.
                service = GenerateInterveningShowCaseService(service,
                    ServiceInterventionUtility.CreateNonDashInterventionHandler<GetShowCaseRequestParameters, GetShowCaseResult>(filterNonDashValueProvider));
            }

            //adult content
            if (filterAdultValueProvider != null)
            {
                service = GenerateInterveningShowCaseService(service,
                    ServiceInterventionUtility.CreateAdultContentInterventionHandler<GetShowCaseRequestParameters, GetShowCaseResult>(filterAdultValueProvider));
            }


            //missing or inactive account
            if (missingOrInactiveAccountHandler != null)
            {
                // This handler has no reinvoke delegate. It only calls the supplied function when
                // the account is missing or inactive. It does not repeat the request.
                service = GenerateInterveningShowCaseService(service,
                    ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<GetShowCaseRequestParameters, GetShowCaseResult, BTAHttpResponseGetShowCase>(missingOrInactiveAccountHandler));
            }

            //DRMRegistrationMaintenanceInterventionHandler
            if (drmClientUpdateTaskProvider != null)
            {
                // In the ShowCase service only the on-operation DRM variant is used. The
                // before-operation variant is not wired here.
                service = GenerateInterveningShowCaseService(service,
                     ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<GetShowCaseRequestParameters, GetShowCaseResult>(drmClientUpdateTaskProvider));
            }

            //Device update handler
            if (updateDeviceCommand != null)
            {
                service = GenerateInterveningShowCaseService(service,
                     ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<GetShowCaseRequestParameters, GetShowCaseResult>(updateDeviceCommand));
            }


            //STB registration
            if (stbRegistrationCommand != null)
            {
                // The method group service.GetShowCase is bound to the service value at this
                // moment. A re-invocation after STB registration therefore passes only through the
                // layers already added, not through this handler or any layer added after it.
                // Moving this block changes which layers a retried call crosses.
                service = GenerateInterveningShowCaseService(service,
                   ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<GetShowCaseRequestParameters, GetShowCaseResult, BTAHttpResponseGetShowCase>(stbRegistrationCommand,
                   service.GetShowCase));
            }

            //Unregistered device handler
            if (registerCurrentDeviceCommand != null)
            {
                // The reinvoke delegate is bound to the service as built so far, which already
                // includes the STB registration layer. After device registration, the repeated
                // call can still trigger STB registration, but it cannot trigger this handler
                // again.
                service = GenerateInterveningShowCaseService(service,
                    ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<GetShowCaseRequestParameters, GetShowCaseResult, BTAHttpResponseGetShowCase>(service.GetShowCase,
                    registerCurrentDeviceCommand));
            }

            //Exponential Backoff handler

            service = GenerateInterveningShowCaseService(service,
                ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<GetShowCaseRequestParameters, GetShowCaseResult, BTAHttpResponseGetShowCase>( service.GetShowCase));


            //Default geolocation handler
            if (geolocationProvider != null)
            {
                // Geolocation is the outermost layer, so it runs first on each request. Its
                // reinvoke delegate covers every other layer, including backoff, so a call
                // repeated for location still gets retries.
                service = GenerateInterveningShowCaseService(service,
                           ServiceInterventionUtility.CreateGeoLocationInterventionHandler<GetShowCaseRequestParameters, GetShowCaseResult, BTAHttpResponseGetShowCase>(geolocationProvider,
                            service.GetShowCase));
            }

            // With all options null, the chain is backoff wrapped around system-error wrapped
            // around the bridged base service.
            return service;
        }

        private static IShowCaseService GenerateInterveningShowCaseService(IShowCaseService service,
            IInterventionHandler<GetShowCaseRequestParameters, GetShowCaseResult> getShowCaseInterventionHandler)
        {
            // Each wrapper holds the previous service and one handler. The chain's order is set
            // only by the order of the calls to this method.
            return new InterveningShowCaseService(service, getShowCaseInterventionHandler);
        }


    }
}
