/*
 * Builds a concurrent-stream-checking service by stacking intervention layers over an HTTP-backed
 * base service. The base ConcurrentStreamCheckingService is wrapped in a bridging adapter. Each
 * later step hands the service built so far, plus one intervention handler for each of CheckWatch,
 * StartWatch, RefreshWatch and StopWatch, to a new intervening service, which then becomes the
 * current one. The system-error and exponential-backoff layers are always added. The other layers
 * are added only when their dependency is supplied. Steps run in a fixed order, so later layers
 * are built on top of earlier ones.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.SDK.HTTP;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.CommandPattern.TaskBased;

namespace Bellelin.BTA.Factory
{
    /// <summary>
    /// Has no fields, so each CreateService call builds a fresh, independent chain and nothing is
    /// shared between calls.
    /// </summary>
    public static class ConcurrentStreamCheckingServiceFactory
    {           
        /// <summary>
        /// Only httpClient and baseUriProvider are required. Each optional argument left null drops
        /// its whole layer rather than adding a layer that does nothing.
        /// </summary>
        public static IConcurrentStreamCheckingService CreateService(
            HttpClient httpClient,
            IValueProvider<Uri> baseUriProvider,
            Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null,            
            ICommand stbRegistrationCommand = null,
            IValueProvider<Geolocation> geolocationProvider = null,
            ICommand updateDeviceCommand = null,
            ICommand<bool> registerCurrentDeviceCommand = null,
            Func<CancellationToken?, Task> missingOrInactiveAccountHandler = null)
        {
            // The base service receives the shared request factory from the SDK alongside the
            // caller's client and URI provider.
            var service = new ConcurrentStreamCheckingService(
                httpClient,
                baseUriProvider,
                SDK.Factory.BtaRequestFactory);

            // Typed as the interface so that every later reassignment can store an intervening
            // layer in the same variable. Every layer below builds on this adapter.
            IConcurrentStreamCheckingService interveningService = new BridgingConcurrentStreamCheckingService(service);

            // Added first, so it sits directly above the bridge. It needs no caller-supplied
            // dependency, which is why it is unconditional. Its handlers take three type
            // arguments: request, result and the matching HTTP response type.
            interveningService = 
                interveningService.GenerateInterveningConcurrentStreamCheckingService(
                    ServiceInterventionUtility.CreateSystemErrorInterventionHandler<CheckWatchRequestParameters, CheckWatchResult, BTAHttpResponseCheckWatch>(),
                    ServiceInterventionUtility.CreateSystemErrorInterventionHandler<StartWatchRequestParameters, StartWatchResult, BTAHttpResponseStartWatch>(),
                    ServiceInterventionUtility.CreateSystemErrorInterventionHandler<RefreshWatchRequestParameters, RefreshWatchResult, BTAHttpResponseRefreshWatch>(),
                    ServiceInterventionUtility.CreateSystemErrorInterventionHandler<StopWatchRequestParameters, StopWatchResult, BTAHttpResponseStopWatch>()
                    );

            // The same handler delegate is shared by all four operations, so one callback serves
            // every watch call that triggers this layer.
            if (missingOrInactiveAccountHandler != null)
            {               
                interveningService =
                    interveningService.GenerateInterveningConcurrentStreamCheckingService(
                        ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<CheckWatchRequestParameters, CheckWatchResult, BTAHttpResponseCheckWatch>(missingOrInactiveAccountHandler),
                        ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<StartWatchRequestParameters, StartWatchResult, BTAHttpResponseStartWatch>(missingOrInactiveAccountHandler),
                        ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<RefreshWatchRequestParameters, RefreshWatchResult, BTAHttpResponseRefreshWatch>(missingOrInactiveAccountHandler),
                        ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<StopWatchRequestParameters, StopWatchResult, BTAHttpResponseStopWatch>(missingOrInactiveAccountHandler)
                        );
            }

            // Unlike the error and account layers, these handlers take only request and result
            // types, with no HTTP response type.
            if (drmClientUpdateTaskProvider != null)
            {                
                interveningService =
                    interveningService.GenerateInterveningConcurrentStreamCheckingService(
                        ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<CheckWatchRequestParameters, CheckWatchResult>(drmClientUpdateTaskProvider),
                        ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<StartWatchRequestParameters, StartWatchResult>(drmClientUpdateTaskProvider),
                        ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<RefreshWatchRequestParameters, RefreshWatchResult>(drmClientUpdateTaskProvider),
                        ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<StopWatchRequestParameters, StopWatchResult>(drmClientUpdateTaskProvider)
                    );
            }

            // Same shape as the DRM layer. One command instance is shared by the four handlers.
            if (updateDeviceCommand != null)
            {
                interveningService =
                    interveningService.GenerateInterveningConcurrentStreamCheckingService(
                        ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<CheckWatchRequestParameters, CheckWatchResult>(updateDeviceCommand),
                        ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<StartWatchRequestParameters, StartWatchResult>(updateDeviceCommand),
                        ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<RefreshWatchRequestParameters, RefreshWatchResult>(updateDeviceCommand),
                        ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<StopWatchRequestParameters, StopWatchResult>(updateDeviceCommand)
                    );
            }

            // The lambdas capture the variable interveningService itself, not its value at this
            // point. When one runs, it calls whatever the variable then holds. After CreateService
            // returns, that is the final outermost service, so a call made through the delegate
            // passes through every layer again, including this one and the backoff and geolocation
            // layers added later.
            if (stbRegistrationCommand != null)
            {
                interveningService =
                    interveningService.GenerateInterveningConcurrentStreamCheckingService(
                        ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<CheckWatchRequestParameters, CheckWatchResult, BTAHttpResponseCheckWatch>(stbRegistrationCommand,
                                                                                                      (reqParams, token) => interveningService.CheckWatch(reqParams, token)
                                                                                                      ),
                        ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<StartWatchRequestParameters, StartWatchResult, BTAHttpResponseStartWatch>(stbRegistrationCommand,
                                                                                                      (reqParams, token) => interveningService.StartWatch(reqParams, token)
                                                                                                      ),
                        ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<RefreshWatchRequestParameters, RefreshWatchResult, BTAHttpResponseRefreshWatch>(stbRegistrationCommand,
                                                                                                      (reqParams, token) => interveningService.RefreshWatch(reqParams, token)
                                                                                                      ),
                        ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<StopWatchRequestParameters, StopWatchResult, BTAHttpResponseStopWatch>(stbRegistrationCommand,
                                                                                                      (reqParams, token) => interveningService.StopWatch(reqParams, token)
                                                                                                      )
                    );
            }

            // The delegate comes before the command here, the reverse of the STB handlers. It uses
            // the same variable capture, so it also re-enters the complete final chain.
            if (registerCurrentDeviceCommand != null)
            {
                interveningService =
                    interveningService.GenerateInterveningConcurrentStreamCheckingService(
                        ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<CheckWatchRequestParameters, CheckWatchResult, BTAHttpResponseCheckWatch>((reqParams, token) => interveningService.CheckWatch(reqParams, token), registerCurrentDeviceCommand),
                        ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<StartWatchRequestParameters, StartWatchResult, BTAHttpResponseStartWatch>((reqParams, token) => interveningService.StartWatch(reqParams, token), registerCurrentDeviceCommand),
                        ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<RefreshWatchRequestParameters, RefreshWatchResult, BTAHttpResponseRefreshWatch>((reqParams, token) => interveningService.RefreshWatch(reqParams, token), registerCurrentDeviceCommand),
                        ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<StopWatchRequestParameters, StopWatchResult, BTAHttpResponseStopWatch>((reqParams, token) => interveningService.StopWatch(reqParams, token), registerCurrentDeviceCommand)
                    );
            }

            // Always added, and it sits above every optional layer except geolocation. Its
            // delegates capture the variable too and so reach the final outermost service. Example
            // with every argument supplied, from the outside in: geolocation, backoff,
            // unregistered device, STB, update device, DRM, missing account, system error, bridge,
            // base. With no optional arguments the chain is only backoff, system error, bridge,
            // base.
            interveningService =
                interveningService.GenerateInterveningConcurrentStreamCheckingService(
                    ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<CheckWatchRequestParameters, CheckWatchResult, BTAHttpResponseCheckWatch>((reqParams, token) => interveningService.CheckWatch(reqParams, token)),
                    ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<StartWatchRequestParameters, StartWatchResult, BTAHttpResponseStartWatch>((reqParams, token) => interveningService.StartWatch(reqParams, token)),
                    ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<RefreshWatchRequestParameters, RefreshWatchResult, BTAHttpResponseRefreshWatch>((reqParams, token) => interveningService.RefreshWatch(reqParams, token)),
                    ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<StopWatchRequestParameters, StopWatchResult, BTAHttpResponseStopWatch>((reqParams, token) => interveningService.StopWatch(reqParams, token))
                    );

            // Added last, so when a provider is given this is the outermost layer that callers
            // reach first. With a null provider the backoff layer is outermost.
            if (geolocationProvider != null)
            {
                interveningService =
                    interveningService.GenerateInterveningConcurrentStreamCheckingService(
                        ServiceInterventionUtility.CreateGeoLocationInterventionHandler<CheckWatchRequestParameters, CheckWatchResult, BTAHttpResponseCheckWatch>(geolocationProvider, (reqParams, token) => interveningService.CheckWatch(reqParams, token)),
                        ServiceInterventionUtility.CreateGeoLocationInterventionHandler<StartWatchRequestParameters, StartWatchResult, BTAHttpResponseStartWatch>(geolocationProvider, (reqParams, token) => interveningService.StartWatch(reqParams, token)),
                        ServiceInterventionUtility.CreateGeoLocationInterventionHandler<RefreshWatchRequestParameters, RefreshWatchResult, BTAHttpResponseRefreshWatch>(geolocationProvider, (reqParams, token) => interveningService.RefreshWatch(reqParams, token)),
                        ServiceInterventionUtility.CreateGeoLocationInterventionHandler<StopWatchRequestParameters, StopWatchResult, BTAHttpResponseStopWatch>(geolocationProvider, (reqParams, token) => interveningService.StopWatch(reqParams, token))
                    );
            }

            // Returns only the latest layer. Callers never see the inner layers, the bridge or the
            // base service.
            return interveningService;
        }

        /// <summary>
        /// Builds one layer from the current service and exactly one handler per operation. It is
        /// an extension method so that CreateService can reassign its variable with a single
        /// chained call, and it is private so only this factory uses it.
        /// </summary>
        private static IConcurrentStreamCheckingService GenerateInterveningConcurrentStreamCheckingService(
            this IConcurrentStreamCheckingService service,
            Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<CheckWatchRequestParameters, CheckWatchResult> checkWatchInterventionHandler,
            Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<StartWatchRequestParameters, StartWatchResult> startWatchInterventionHandler,
            Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<RefreshWatchRequestParameters, RefreshWatchResult> refreshWatchInterventionHandler,
            Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<StopWatchRequestParameters, StopWatchResult> stopWatchInterventionHandler)
        {
            return new InterveningConcurrentStreamCheckingService(
                service,
                checkWatchInterventionHandler,
                startWatchInterventionHandler,
                refreshWatchInterventionHandler,
                stopWatchInterventionHandler
                );
        }
    }
}
