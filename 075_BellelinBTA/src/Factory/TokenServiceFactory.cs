/*
 * Creates a token service whose requests go through a chain of InterveningTokenService decorators
 * around a bridged task-based TokenService. The chain is built bottom-up by reassigning one local,
 * and handlers that take a call delegate get service.GetToken bound to the chain as it was just
 * before their own layer. Optional collaborators left null drop their layers; system-error and
 * exponential-backoff handling is present in every chain built here.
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
    public static class TokenServiceFactory
    {
        /// <summary>
        /// missingOrInactiveAccountHandler takes a nullable CancellationToken and returns a Task;
        /// it is passed straight to the handler factory and not invoked here.
        /// </summary>
        public static ITokenService CreateService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, Bellelin.Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null, ICommand stbRegistrationCommand = null, IValueProvider<Geolocation> geolocationProvider = null, ICommand updateDeviceCommand = null, ICommand<bool> registerCurrentDeviceCommand = null, Func<CancellationToken?, Task> missingOrInactiveAccountHandler = null)
        {            
            ITokenService service = new BridgingTokenService(new Bellelin.BTA.Services.TaskBased.TokenService(httpClient, baseUriProvider, Bellelin.BTA.SDK.Factory.BtaRequestFactory));
            
            // Wraps the bridged TokenService directly; every later layer has this one somewhere
            // beneath it.
            service = GenerateInterveningTokenService(service, ServiceInterventionUtility.CreateSystemErrorInterventionHandler<GetTokenRequestParameters, GetTokenResult, BTAHttpResponseGetToken>());
            if (missingOrInactiveAccountHandler != null)
            {
                service = GenerateInterveningTokenService(service, ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<GetTokenRequestParameters, GetTokenResult, BTAHttpResponseGetToken>(missingOrInactiveAccountHandler));
            }
            if (drmClientUpdateTaskProvider != null)
            {
                service = GenerateInterveningTokenService(service, ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<GetTokenRequestParameters, GetTokenResult>(drmClientUpdateTaskProvider));
            }            
            if (updateDeviceCommand != null)
            {
                service = GenerateInterveningTokenService(service, ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<GetTokenRequestParameters, GetTokenResult>(updateDeviceCommand));
            }
            if (stbRegistrationCommand != null)
            {
                // Example: with stbRegistrationCommand set but drmClientUpdateTaskProvider and
                // updateDeviceCommand null, calls through the delegate passed here go through the
                // missing-account layer (if given), the system-error layer and the bridged
                // service, and through no later layer.
                service = GenerateInterveningTokenService(service, ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<GetTokenRequestParameters, GetTokenResult, BTAHttpResponseGetToken>(stbRegistrationCommand, service.GetToken));
            }
            if (registerCurrentDeviceCommand != null)
            {
                service = GenerateInterveningTokenService(service, ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<GetTokenRequestParameters, GetTokenResult, BTAHttpResponseGetToken>(service.GetToken, registerCurrentDeviceCommand));
            }
            // The backoff layer's delegate includes the STB and unregistered-device layers when
            // they were added, since they sit below it.
            service = GenerateInterveningTokenService(service, ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<GetTokenRequestParameters, GetTokenResult, BTAHttpResponseGetToken>(service.GetToken));
            if (geolocationProvider != null)
            {
                service = GenerateInterveningTokenService(service, ServiceInterventionUtility.CreateGeoLocationInterventionHandler<GetTokenRequestParameters, GetTokenResult, BTAHttpResponseGetToken>(geolocationProvider, service.GetToken));
            }

            // Callers get the outermost decorator: the geolocation layer when a provider was
            // given, otherwise the backoff layer.
            return service;
        }

        private static ITokenService GenerateInterveningTokenService(ITokenService service, IInterventionHandler<GetTokenRequestParameters, GetTokenResult> getTokenInterventionHandler)
        {
            return new InterveningTokenService(service, getTokenInterventionHandler);
        }
    }
}
