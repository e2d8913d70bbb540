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
    public static class STBRegistrationServiceFactory
    {

        /// <summary>
        /// Create service which can adds additional intervention behavior to the default service behavior
        /// If actual parameter is null the concrete intervention service will omitted
        /// </summary>
        /// <param name="httpClient">The default http client</param>
        /// <param name="baseUriProvider">The provider for base uri for the service which will provide correct uri in case the location of the service changes</param>
        /// <param name="drmClientUpdateTaskProvider">The task provider for drm maintance task to invoke at drm client reset</param>
        /// <param name="stbRegistrationCommand">The stb registration command in case it is null there is no intervention behavior for stb registration</param>
        /// <param name="geolocationProvider">The value provider for null or cached location</param>
        /// <param name="missingOrInactiveAccountHandler">The handler will be called in case of missing or inactive account</param>
        /// <returns>An Service interface with additional interventation behavior</returns>
        public static ISTBRegistrationInfoService CreateService(HttpClient httpClient,
            IValueProvider<Uri> baseUriProvider,
            Bellelin.Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null,
            ICommand stbRegistrationCommand = null,
            IValueProvider<Geolocation> geolocationProvider = null,
            Func<CancellationToken?, Task> missingOrInactiveAccountHandler = null)
        {

            // The STB service has two operations, so every layer carries one handler per
            // operation. The two handlers are built from the same inputs but typed for Get and
            // Update. The system-error layer is always innermost.
            ISTBRegistrationInfoService service = new BridgingSTBRegistrationInfoService(new Services.TaskBased.STBRegistrationInfoService(httpClient, baseUriProvider, BtaRequestFactory));
                service = GenerateInterveningSTBRegistrationService(service,
                         ServiceInterventionUtility.CreateSystemErrorInterventionHandler<GetSTBRegistrationInfoRequestParameters, GetSTBRegistrationInfoResult, BTAHttpResponseGetSTBRegistrationInfo>(),
                         ServiceInterventionUtility.CreateSystemErrorInterventionHandler<UpdateSTBRegistrationInfoRequestParameters, UpdateSTBRegistrationInfoResult, BTAHttpResponseUpdateSTBRegistrationInfo>());

            
            
            //missing or inactive account
            if (missingOrInactiveAccountHandler != null)
            {
                // The same missing-account callback is shared by both operations. It receives only
                // a cancellation token, so it cannot tell which operation triggered it.
                service = GenerateInterveningSTBRegistrationService(service,
                    ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<GetSTBRegistrationInfoRequestParameters, GetSTBRegistrationInfoResult, BTAHttpResponseGetSTBRegistrationInfo>(missingOrInactiveAccountHandler),
                    ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<UpdateSTBRegistrationInfoRequestParameters, UpdateSTBRegistrationInfoResult, BTAHttpResponseUpdateSTBRegistrationInfo>(missingOrInactiveAccountHandler));
            }

            //DRMRegistrationMaintenanceInterventionHandler
            if (drmClientUpdateTaskProvider != null)
            {
                // Both operations share one DRM task provider. There are no content-filter,
                // device-update or unregistered-device layers in this service.
                service = GenerateInterveningSTBRegistrationService(service,
                     ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<GetSTBRegistrationInfoRequestParameters, GetSTBRegistrationInfoResult>(drmClientUpdateTaskProvider),
                     ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<UpdateSTBRegistrationInfoRequestParameters, UpdateSTBRegistrationInfoResult>(drmClientUpdateTaskProvider));
            }

            //STB registration
            if (stbRegistrationCommand != null)
            {
                // Each reinvoke delegate is bound to the service value before this layer is added.
                // A call repeated after registration goes only through the inner layers, so it
                // cannot start STB registration again. Get retries through Get and Update retries
                // through Update.
                service = GenerateInterveningSTBRegistrationService(service,
                   ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<GetSTBRegistrationInfoRequestParameters, GetSTBRegistrationInfoResult, BTAHttpResponseGetSTBRegistrationInfo>(stbRegistrationCommand,
                   service.GetSTBRegistrationInfo),
                   ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<UpdateSTBRegistrationInfoRequestParameters, UpdateSTBRegistrationInfoResult, BTAHttpResponseUpdateSTBRegistrationInfo>(stbRegistrationCommand,
                   service.UpdateSTBRegistrationInfo));
            }

            //Exponential Backoff handler

            service = GenerateInterveningSTBRegistrationService(service,
                ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<GetSTBRegistrationInfoRequestParameters, GetSTBRegistrationInfoResult, BTAHttpResponseGetSTBRegistrationInfo>(service.GetSTBRegistrationInfo),
                ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<UpdateSTBRegistrationInfoRequestParameters, UpdateSTBRegistrationInfoResult, BTAHttpResponseUpdateSTBRegistrationInfo>(service.UpdateSTBRegistrationInfo));


            //Default geolocation handler
            if (geolocationProvider != null)
            {
                // Geolocation is the outermost layer. Its reinvoke delegates go through backoff
                // and every inner layer, so a call repeated after location data is supplied keeps
                // its retries.
                service = GenerateInterveningSTBRegistrationService(service,
                           ServiceInterventionUtility.CreateGeoLocationInterventionHandler<GetSTBRegistrationInfoRequestParameters, GetSTBRegistrationInfoResult, BTAHttpResponseGetSTBRegistrationInfo>(geolocationProvider,
                            service.GetSTBRegistrationInfo),
                           ServiceInterventionUtility.CreateGeoLocationInterventionHandler<UpdateSTBRegistrationInfoRequestParameters, UpdateSTBRegistrationInfoResult, BTAHttpResponseUpdateSTBRegistrationInfo>(geolocationProvider,
                            service.UpdateSTBRegistrationInfo));
            }

            // With all options null, each operation passes through backoff, then system-error,
            // then the bridged base service.
            return service;
        }

        /// <summary>
        /// Both operations must be given handlers, because one wrapper carries the Get and Update
        /// handlers together. A layer meant for only one operation would still need a handler for
        /// the other.
        /// </summary>
        private static ISTBRegistrationInfoService GenerateInterveningSTBRegistrationService(ISTBRegistrationInfoService service,
            IInterventionHandler<GetSTBRegistrationInfoRequestParameters, GetSTBRegistrationInfoResult> stbRegistrationInfoInterventionHandler,
            IInterventionHandler<UpdateSTBRegistrationInfoRequestParameters, UpdateSTBRegistrationInfoResult> updateStbRegistrationInfoInterventionHandler)
        {
            // The argument order follows the parameters: the Get handler first, then the Update
            // handler. Swapping them would not compile, because their generic types differ.
            return new InterveningSTBRegistrationInfoService(service,
                stbRegistrationInfoInterventionHandler, updateStbRegistrationInfoInterventionHandler);
        }


    }
}
