/*
 * Assembles an ITMInfoService from a task-based service wrapped in BridgingTMInfoService, then
 * stacks InterveningTMInfoService layers, each pairing the current stack with one intervention
 * handler for GetTMInfo. Each assignment to service replaces the stack with a wrapper around it,
 * so the order of the statements is the order from innermost to outermost. With every optional
 * argument null the result has exactly two intervening layers: system error inside, exponential
 * backoff outside.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using static Bellelin.BTA.SDK.Factory;
using Bellelin.BTA.SDK.HTTP;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Intervention;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Factory
{
    public static class TMInfoServiceFactory
    {
        public static ITMInfoService CreateService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, Bellelin.Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null, ICommand stbRegistrationCommand = null, IValueProvider<Geolocation> geolocationProvider = null, ICommand updateDeviceCommand = null, ICommand<bool> registerCurrentDeviceCommand = null, Func<CancellationToken?, Task> missingOrInactiveAccountHandler = null)
        {            
            ITMInfoService service = new BridgingTMInfoService(new global::Bellelin.BTA.Services.TaskBased.TMInfoService(httpClient, baseUriProvider, Bellelin.BTA.SDK.Factory.BtaRequestFactory));
            
            service = GenerateInterveningTMInfoService(service, ServiceInterventionUtility.CreateSystemErrorInterventionHandler<GetTMInfoRequestParameters, GetTMInfoResult, BTAHttpResponseGetTMInfo>());
            if (missingOrInactiveAccountHandler != null)
            {
                service = GenerateInterveningTMInfoService(service, ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<GetTMInfoRequestParameters, GetTMInfoResult, BTAHttpResponseGetTMInfo>(missingOrInactiveAccountHandler));
            }
            if (drmClientUpdateTaskProvider != null)
            {
                // The DRM and update-device handlers take only the request and result types and no
                // call delegate, unlike the handlers that receive service.GetTMInfo.
                service = GenerateInterveningTMInfoService(service, ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<GetTMInfoRequestParameters, GetTMInfoResult>(drmClientUpdateTaskProvider));
            }            
            if (updateDeviceCommand != null)
            {
                service = GenerateInterveningTMInfoService(service, ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<GetTMInfoRequestParameters, GetTMInfoResult>(updateDeviceCommand));
            }
            if (stbRegistrationCommand != null)
            {
                service = GenerateInterveningTMInfoService(service, ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<GetTMInfoRequestParameters, GetTMInfoResult, BTAHttpResponseGetTMInfo>(stbRegistrationCommand, service.GetTMInfo));
            }
            if (registerCurrentDeviceCommand != null)
            {
                // The unregistered-device handler takes the delegate first and the command second,
                // the reverse of the STB registration handler's argument order; the delegate
                // targets the stack without this layer.
                service = GenerateInterveningTMInfoService(service, ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<GetTMInfoRequestParameters, GetTMInfoResult, BTAHttpResponseGetTMInfo>(service.GetTMInfo, registerCurrentDeviceCommand));
            }
            service = GenerateInterveningTMInfoService(service, ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<GetTMInfoRequestParameters, GetTMInfoResult, BTAHttpResponseGetTMInfo>(service.GetTMInfo));
            if (geolocationProvider != null)
            {
                // Geolocation is the last layer when a provider is given, so calls through its
                // delegate pass through the backoff layer and everything beneath it.
                service = GenerateInterveningTMInfoService(service, ServiceInterventionUtility.CreateGeoLocationInterventionHandler<GetTMInfoRequestParameters, GetTMInfoResult, BTAHttpResponseGetTMInfo>(geolocationProvider, service.GetTMInfo));
            }

            // The returned object is the outermost wrapper, not the bridged base service.
            return service;
        }

        /// <summary>
        /// Every layer in CreateService is built through this helper, so changing the wrapper type
        /// here changes all of them.
        /// </summary>
        private static ITMInfoService GenerateInterveningTMInfoService(ITMInfoService service, IInterventionHandler<GetTMInfoRequestParameters, GetTMInfoResult> getTMInfoInterventionHandler)
        {
            return new InterveningTMInfoService(service, getTMInfoInterventionHandler);
        }
    }
}
