/*
 * Builds an INte2SwimlaneService by the same layering scheme. A Nte2SwimlaneService created from
 * the HttpClient and base-URI provider is adapted by BridgingNte2SwimlaneService and then wrapped
 * step by step in InterveningNte2SwimlaneService layers. Each layer holds one intervention handler
 * typed to the swimlane request, result and HTTP response. A layer is added only when its optional
 * argument is non-null, except system error and exponential backoff, which are added on every
 * call. Because each step wraps what came before, moving a step changes which layers sit inside
 * which.
 */
namespace Bellelin.BTA.Factory
{
    using Bellelin.BTA.Bridge.Services.TaskBased;
    using Bellelin.BTA.Model;
    using Bellelin.BTA.SDK.HTTP;
    using Bellelin.BTA.Services;
    using Bellelin.BTA.Services.TaskBased;
    using Bellelin.Core.CommandPattern.TaskBased;
    using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
    using Bellelin.Core.Providers.TaskBased;
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    public static class Nte2SwimlanServiceFactory
    {
        /// <summary>
        /// Depending on the optional arguments, the result has two to nine intervening layers. With
        /// all of them null, it is backoff around system error around the bridge.
        /// </summary>
        public static INte2SwimlaneService CreateService(
            HttpClient httpClient,
            IValueProvider<Uri> baseUriProvider,
            IValueProvider<bool> filterAdultValueProvider = null,
            Bellelin.Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null,
            ICommand stbRegistrationCommand = null,
            IValueProvider<Geolocation> geolocationProvider = null,
            ICommand updateDeviceCommand = null,
            ICommand<bool> registerCurrentDeviceCommand = null,
            Func<CancellationToken?, Task> missingOrInactiveAccountHandler = null)
        {
            // This bridged HTTP service is the base of the chain and stays innermost; the third
            // constructor argument is BtaRequestFactory.
            INte2SwimlaneService nte2SwimlaneService = new BridgingNte2SwimlaneService(new Nte2SwimlaneService(httpClient, baseUriProvider, Bellelin.BTA.SDK.Factory.BtaRequestFactory));

            // Because it is added unconditionally and first, the system-error layer wraps the
            // bridge directly and lies under every optional layer.
            nte2SwimlaneService = GenerateInterveningNte2SwimlaneService(nte2SwimlaneService, ServiceInterventionUtility.CreateSystemErrorInterventionHandler<GetNte2SwimlaneRequestParameters, GetNte2SwimlaneResult, BTAHttpResponseGetNte2Swimlane>());

            if (filterAdultValueProvider != null)
            {
                nte2SwimlaneService = GenerateInterveningNte2SwimlaneService(nte2SwimlaneService, ServiceInterventionUtility.CreateAdultContentInterventionHandler<GetNte2SwimlaneRequestParameters, GetNte2SwimlaneResult>(filterAdultValueProvider));
            }

            if (missingOrInactiveAccountHandler != null)
            {
                nte2SwimlaneService = GenerateInterveningNte2SwimlaneService(nte2SwimlaneService, ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<GetNte2SwimlaneRequestParameters, GetNte2SwimlaneResult, BTAHttpResponseGetNte2Swimlane>(missingOrInactiveAccountHandler));
            }

            if (drmClientUpdateTaskProvider != null)
            {
                nte2SwimlaneService = GenerateInterveningNte2SwimlaneService(nte2SwimlaneService, ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<GetNte2SwimlaneRequestParameters, GetNte2SwimlaneResult>(drmClientUpdateTaskProvider));
            }

            if (updateDeviceCommand != null)
            {
                nte2SwimlaneService = GenerateInterveningNte2SwimlaneService(nte2SwimlaneService, ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<GetNte2SwimlaneRequestParameters, GetNte2SwimlaneResult>(updateDeviceCommand));
            }

            if (stbRegistrationCommand != null)
            {
                // The delegate made from nte2SwimlaneService.GetNte2Swimlane captures the instance
                // current at this line, not later wrappers. Calls through it run through the
                // layers below only.
                nte2SwimlaneService = GenerateInterveningNte2SwimlaneService(nte2SwimlaneService, ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<GetNte2SwimlaneRequestParameters, GetNte2SwimlaneResult, BTAHttpResponseGetNte2Swimlane>(stbRegistrationCommand, nte2SwimlaneService.GetNte2Swimlane));
            }

            if (registerCurrentDeviceCommand != null)
            {
                // The delegate is again bound to the chain so far. When stbRegistrationCommand was
                // given, that chain includes the STB registration layer.
                nte2SwimlaneService = GenerateInterveningNte2SwimlaneService(nte2SwimlaneService, ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<GetNte2SwimlaneRequestParameters, GetNte2SwimlaneResult, BTAHttpResponseGetNte2Swimlane>(
                    nte2SwimlaneService.GetNte2Swimlane,
                    registerCurrentDeviceCommand));
            }

            // This layer is always present, and its delegate covers every layer added before it,
            // optional ones included.
            nte2SwimlaneService = GenerateInterveningNte2SwimlaneService(nte2SwimlaneService, ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<GetNte2SwimlaneRequestParameters, GetNte2SwimlaneResult, BTAHttpResponseGetNte2Swimlane>(
                nte2SwimlaneService.GetNte2Swimlane));

            if (geolocationProvider != null)
            {
                // This is the final step, so when geolocationProvider is given, this layer is
                // outermost, and its delegate runs through backoff and all inner layers.
                nte2SwimlaneService = GenerateInterveningNte2SwimlaneService(nte2SwimlaneService, ServiceInterventionUtility.CreateGeoLocationInterventionHandler<GetNte2SwimlaneRequestParameters, GetNte2SwimlaneResult, BTAHttpResponseGetNte2Swimlane>(
                    geolocationProvider,
                    nte2SwimlaneService.GetNte2Swimlane));
            }

            return nte2SwimlaneService;
        }

        /// <summary>
        /// Wraps the current service and one handler in an InterveningNte2SwimlaneService, which
        /// the caller then uses as the new outer service.
        /// </summary>
        private static INte2SwimlaneService GenerateInterveningNte2SwimlaneService(INte2SwimlaneService service, IInterventionHandler<GetNte2SwimlaneRequestParameters, GetNte2SwimlaneResult> getNte2SwimlaneInterventionHandler)
        {
            return new InterveningNte2SwimlaneService(service, getNte2SwimlaneInterventionHandler);
        }
    }
}
