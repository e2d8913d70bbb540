/*
 * Builds Nte2Hub service instances, either as a plain client over an HTTP client and a base
 * address, or as a chain of intervention layers around that client. The plain factories produce
 * the basic service. The intervening factory adapts it to INte2HubService and then wraps the
 * current result again and again, each time in a new intervening service that holds one handler. A
 * null optional argument leaves its layer out, but the exponential backoff layer is added in every
 * case, and the order of the wrapping steps decides which handler receives a call first.
 */
using System;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.BTA.Services;
using Bellelin.BTA.Bridge;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.Intervention;
using System.Threading.Tasks;
using Bellelin.Core.Intervention;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;

namespace Bellelin.BTA.Factory
{
    public class Nte2HubServiceFactory : BaseServiceFactory
    {
        #region Basic service factory

        /// <summary>
        /// Keeps the providers rather than fixed values and passes them straight to the service
        /// constructor, without adding any intervention layers.
        /// </summary>
        public static Nte2HubService CreateService(
              IValueProvider<IHttpClient> httpClientProvider
            , IValueProvider<Uri> baseUriProvider)
        {
            return new Nte2HubService(
                  httpClientProvider: httpClientProvider
                , baseUriProvider: baseUriProvider);
        }

        #endregion

        #region Non intervening service factories

        /// <summary>
        /// Wraps the fixed client and URI in ValueProvider instances and delegates to the
        /// provider-based overload, so both creation paths end in the same constructor.
        /// </summary>
        public static Nte2HubService CreateService(
              IHttpClient httpClient
            , Uri       baseUri)
        {
            return CreateService(
                  httpClientProvider: new ValueProvider<IHttpClient>(httpClient)
                , baseUriProvider: new ValueProvider<Uri>(baseUri));
        }

        #endregion

        #region Intervening service factories

        /// <summary>
        /// Layers are applied in a fixed order whatever order the arguments are given in: non-dash
        /// filter, adult filter, DRM task, device update, STB registration, unauthenticated
        /// response, unregistered device, backoff, geolocation. Each step wraps the previous
        /// result, so the layer added last is outermost. For example, passing only authCommand and
        /// geolocationProvider gives geolocation around backoff, around the
        /// unauthenticated-response layer, around the bridging service.
        /// </summary>
        public static INte2HubService CreateInterveningNte2HubService(
              Nte2HubService nte2HubService
            , IValueProvider<bool> filterNonDashValueProvider = null
            , IValueProvider<bool> filterAdultValueProvider = null
            , Bellelin.Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null
            , ICommand stbRegistrationCommand = null
            , ICommand<Error> authCommand = null
            , IValueProvider<Geolocation> geolocationProvider = null
            , ICommand updateDeviceCommand = null
            , ICommand<bool> registerCurrentDeviceCommand = null)
        {
            // The bridging service adapts the concrete Nte2HubService to INte2HubService and
            // remains the innermost layer of the chain.
            INte2HubService  service = new BridgingNte2HubService(nte2HubService);

            // A null argument skips its layer, so with every optional argument left null the
            // result is only the backoff layer over the bridging service.
            if (filterNonDashValueProvider != null)
            {
                service = GenerateInterveningNte2HubService(
                      service: service
                    , getNte2HubInterventionHandler: CreateNonDashInterventionHandler<GetNte2HubRequestParameters, GetNte2HubResult>(
                          valueProvider: filterNonDashValueProvider));
            }

            if (filterAdultValueProvider != null)
            {
                service = GenerateInterveningNte2HubService(
                      service: service
                    , getNte2HubInterventionHandler: CreateAdultContentInterventionHandler<GetNte2HubRequestParameters, GetNte2HubResult>(
                          valueProvider: filterAdultValueProvider));
            }

            if (drmClientUpdateTaskProvider != null)
            {
                service = GenerateInterveningNte2HubService(
                      service: service
                    , getNte2HubInterventionHandler: CreateDrmRegistrationInterventionHandler<GetNte2HubRequestParameters, GetNte2HubResult>(
                          taskProvider: drmClientUpdateTaskProvider));
            }

            if (updateDeviceCommand != null)
            {
                service = GenerateInterveningNte2HubService(
                      service: service
                    , getNte2HubInterventionHandler: CreateUpdateDeviceInterventionHandler<GetNte2HubRequestParameters, GetNte2HubResult>(
                          command: updateDeviceCommand));
            }

            // service.GetNte2Hub becomes a delegate while the arguments are evaluated, before the
            // assignment, so serviceCall points at the chain built so far and not at the layer
            // being created; the later layers that take serviceCall capture it the same way.
            if (stbRegistrationCommand != null)
            {
                service = GenerateInterveningNte2HubService(
                      service: service
                    , getNte2HubInterventionHandler: CreateSTBRegistrationInterventionHandler<GetNte2HubRequestParameters, GetNte2HubResult, BTAHttpResponseGetNte2Hub>(
                          command: stbRegistrationCommand
                        , serviceCall: service.GetNte2Hub));
            }

            if (authCommand != null)
            {
                service = GenerateInterveningNte2HubService(
                      service: service
                    , getNte2HubInterventionHandler: CreateUnauthenticatedResponseInterventionHandler<GetNte2HubRequestParameters, GetNte2HubResult, BTAHttpResponseGetNte2Hub>(
                          serviceCall: service.GetNte2Hub
                        , command: authCommand));
            }

            if (registerCurrentDeviceCommand != null)
            {
                service = GenerateInterveningNte2HubService(
                      service: service
                    , getNte2HubInterventionHandler: CreateUnregisteredDeviceResponseInterventionHandler<GetNte2HubRequestParameters, GetNte2HubResult, BTAHttpResponseGetNte2Hub>(
                          serviceCall: service.GetNte2Hub
                        , command: registerCurrentDeviceCommand));
            }

            // This layer has no condition, so every result includes backoff, and it wraps all
            // layers added before it.
            service = GenerateInterveningNte2HubService(
                  service: service
                , getNte2HubInterventionHandler: CreateExponentialBackoffInterventionHandler<GetNte2HubRequestParameters, GetNte2HubResult, BTAHttpResponseGetNte2Hub>(
                      serviceCall: service.GetNte2Hub));
            // When present, geolocation is added after backoff and so sits outside it, seeing each
            // call before backoff does.
            if (geolocationProvider != null)
            {
                service = GenerateInterveningNte2HubService(
                  service: service
                , getNte2HubInterventionHandler: CreateGeoLocationInterventionHandler<GetNte2HubRequestParameters, GetNte2HubResult, BTAHttpResponseGetNte2Hub>(
                        geolocationProvider: geolocationProvider
                    , serviceCall: service.GetNte2Hub));
            }

            return service;
        }

        /// <summary>
        /// Pairs an existing service with one handler; the given service becomes the base that the
        /// new intervening service wraps.
        /// </summary>
        protected static INte2HubService GenerateInterveningNte2HubService(
              INte2HubService service
            , IInterventionHandler<GetNte2HubRequestParameters, GetNte2HubResult> getNte2HubInterventionHandler)
        {
            return new InterveningNte2HubService(
                  baseService: service
                , getNte2HubInterventionHandler: getNte2HubInterventionHandler);
        }

        #endregion
    }
}
