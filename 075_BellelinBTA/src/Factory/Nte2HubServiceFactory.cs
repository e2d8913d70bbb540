/*
 * Builds an INte2HubService as a chain of wrappers. The base is a Nte2HubService created from the
 * supplied HttpClient and base-URI provider and adapted by BridgingNte2HubService. That base is
 * then wrapped again and again in InterveningNte2HubService layers, each holding one intervention
 * handler. An optional argument left null skips its layer, while the system-error and
 * exponential-backoff layers are always added. Each new layer wraps the result of the step before
 * it, so the order of the steps below fixes how the layers nest.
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

    public static class Nte2HubServiceFactory
    {
        /// <summary>
        /// Returns the bridge wrapped in two to nine intervening layers, depending on which
        /// optional arguments are non-null. For example, passing only geolocationProvider gives
        /// geolocation around backoff around system error around the bridge.
        /// </summary>
        public static INte2HubService CreateService(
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
            // Every later layer wraps this bridge, so it always stays the innermost object;
            // BtaRequestFactory is handed to the HTTP service as its third constructor argument.
            INte2HubService nte2HubService = new BridgingNte2HubService(new Nte2HubService(httpClient, baseUriProvider, Bellelin.BTA.SDK.Factory.BtaRequestFactory));

            // This layer is added first and without a condition, so it sits directly on the
            // bridge, beneath every optional layer.
            nte2HubService = GenerateInterveningNte2HubService(nte2HubService, ServiceInterventionUtility.CreateSystemErrorInterventionHandler<GetNte2HubRequestParameters, GetNte2HubResult, BTAHttpResponseGetNte2Hub>());

            if (filterAdultValueProvider != null)
            {
                nte2HubService = GenerateInterveningNte2HubService(nte2HubService, ServiceInterventionUtility.CreateAdultContentInterventionHandler<GetNte2HubRequestParameters, GetNte2HubResult>(filterAdultValueProvider));
            }

            if (missingOrInactiveAccountHandler != null)
            {
                nte2HubService = GenerateInterveningNte2HubService(nte2HubService, ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<GetNte2HubRequestParameters, GetNte2HubResult, BTAHttpResponseGetNte2Hub>(missingOrInactiveAccountHandler));
            }

            if (drmClientUpdateTaskProvider != null)
            {
                nte2HubService = GenerateInterveningNte2HubService(nte2HubService, ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<GetNte2HubRequestParameters, GetNte2HubResult>(drmClientUpdateTaskProvider));
            }

            if (updateDeviceCommand != null)
            {
                nte2HubService = GenerateInterveningNte2HubService(nte2HubService, ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<GetNte2HubRequestParameters, GetNte2HubResult>(updateDeviceCommand));
            }

            if (stbRegistrationCommand != null)
            {
                // The method group nte2HubService.GetNte2Hub becomes a delegate bound to the chain
                // built so far. A call the handler makes through it therefore runs through the
                // earlier layers only, not through this one or any added later.
                nte2HubService = GenerateInterveningNte2HubService(nte2HubService, ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<GetNte2HubRequestParameters, GetNte2HubResult, BTAHttpResponseGetNte2Hub>(stbRegistrationCommand, nte2HubService.GetNte2Hub));
            }

            if (registerCurrentDeviceCommand != null)
            {
                nte2HubService = GenerateInterveningNte2HubService(nte2HubService, ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<GetNte2HubRequestParameters, GetNte2HubResult, BTAHttpResponseGetNte2Hub>(
                    nte2HubService.GetNte2Hub,
                    registerCurrentDeviceCommand));
            }

            // This layer is always added, and its delegate binds to the chain up to this point,
            // including the registration layers when they are present.
            nte2HubService = GenerateInterveningNte2HubService(nte2HubService, ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<GetNte2HubRequestParameters, GetNte2HubResult, BTAHttpResponseGetNte2Hub>(
                nte2HubService.GetNte2Hub));

            if (geolocationProvider != null)
            {
                // When present, this layer is added last, so it is the outermost object returned,
                // and its delegate reaches the backoff layer and everything beneath it.
                nte2HubService = GenerateInterveningNte2HubService(nte2HubService, ServiceInterventionUtility.CreateGeoLocationInterventionHandler<GetNte2HubRequestParameters, GetNte2HubResult, BTAHttpResponseGetNte2Hub>(
                    geolocationProvider,
                    nte2HubService.GetNte2Hub));
            }

            return nte2HubService;
        }

        /// <summary>
        /// The one place where the layer type is chosen: the current service is wrapped together
        /// with one handler, and the wrapper becomes the new outer service.
        /// </summary>
        private static INte2HubService GenerateInterveningNte2HubService(INte2HubService service, IInterventionHandler<GetNte2HubRequestParameters, GetNte2HubResult> getNte2HubInterventionHandler)
        {
            return new InterveningNte2HubService(service, getNte2HubInterventionHandler);
        }
    }
}
