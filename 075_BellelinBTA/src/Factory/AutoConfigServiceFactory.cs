/*
 * Builds the auto-config service as a stack of intervening layers around a bridged, task-based
 * HTTP service, with one handler for the single `AutoConfig` operation in each layer. The
 * system-error and exponential-backoff layers are always added; the missing-account, DRM,
 * update-device, unregistered-device and geolocation layers are added only when their arguments
 * are non-null. Each step reassigns `service`, so the last layer added is the outermost one
 * returned. Delegates taken from `service.AutoConfig` are bound to the chain as built up to their
 * step.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.SDK.HTTP;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.Core.CommandPattern.TaskBased;
using static Bellelin.BTA.SDK.Factory;

namespace Bellelin.BTA.Factory
{
    public static class AutoConfigServiceFactory
    {
        public static IAutoConfigService CreateService(
            HttpClient httpClient,
            IValueProvider<Uri> baseUriProvider,
            Bellelin.Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null,
            ICommand stbRegistrationCommand = null,
            IValueProvider<Geolocation> geolocationProvider = null,
            ICommand updateDeviceCommand = null,
            ICommand<Boolean> registerCurrentDeviceCommand = null,
            Func<CancellationToken?, Task> missingOrInactiveAccountHandler = null
        )
        {
            // The innermost service performs the HTTP call using the given client, the base URI
            // provider and the statically imported `BtaRequestFactory`, and the bridging wrapper
            // exposes it as `IAutoConfigService`.
            IAutoConfigService service = new BridgingAutoConfigService(
                new Bellelin.BTA.Services.TaskBased.AutoConfigService(httpClient, baseUriProvider, BtaRequestFactory)
            );

            // The system-error layer always wraps the base service first, so it lies inside every
            // other layer.
            service = GenerateInterveningAutoConfigService(
                service,
                ServiceInterventionUtility.CreateSystemErrorInterventionHandler
                    <AutoConfigRequestParameters, AutoConfigResult, BTAHttpResponseAutoConfig>()
            );

            // A non-null callback adds a layer that passes the callback to the
            // missing-or-inactive-account handler.
            if (missingOrInactiveAccountHandler != null)
            {
                service = GenerateInterveningAutoConfigService(
                    service,
                    ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler
                        <AutoConfigRequestParameters, AutoConfigResult, BTAHttpResponseAutoConfig>(
                            missingOrInactiveAccountHandler
                        )
                );
            }

            if (drmClientUpdateTaskProvider != null)
            {
                service = GenerateInterveningAutoConfigService(
                    service,
                    ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler
                    <AutoConfigRequestParameters, AutoConfigResult>(
                        drmClientUpdateTaskProvider
                    )
                );
            }

            if (updateDeviceCommand != null)
            {
                service = GenerateInterveningAutoConfigService(
                    service,
                    ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler
                    <AutoConfigRequestParameters, AutoConfigResult>(updateDeviceCommand)
                );
            }

            // `service.AutoConfig` is converted to a delegate here, so the handler calls the chain
            // as it stands now, which includes any missing-account, DRM or update-device layers
            // added above.
            if (registerCurrentDeviceCommand != null)
            {
                service = GenerateInterveningAutoConfigService(
                    service,
                    ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler
                        <AutoConfigRequestParameters, AutoConfigResult, BTAHttpResponseAutoConfig>(
                            service.AutoConfig,
                            registerCurrentDeviceCommand
                        )
                );
            }

            // Backoff is always added, and its delegate covers every layer added before it,
            // including any optional ones present.
            service = GenerateInterveningAutoConfigService(
                service,
                ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler
                    <AutoConfigRequestParameters, AutoConfigResult, BTAHttpResponseAutoConfig>(
                        service.AutoConfig
                    )
            );

            // Added last when present, this layer is outermost, and its delegate reaches the chain
            // that already includes backoff.
            if (geolocationProvider != null)
            {
                service = GenerateInterveningAutoConfigService(
                    service,
                    ServiceInterventionUtility.CreateGeoLocationInterventionHandler
                    <AutoConfigRequestParameters, AutoConfigResult, BTAHttpResponseAutoConfig>(
                        geolocationProvider,
                        service.AutoConfig
                    )
                );
            }

            return service;
        }

        /// <summary>
        /// Wraps `service` in a single intervening layer that uses the given handler for
        /// `AutoConfig`.
        /// </summary>
        private static IAutoConfigService GenerateInterveningAutoConfigService(IAutoConfigService service,
            Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<AutoConfigRequestParameters, AutoConfigResult> autoConfigInterventionHandler)
        {
            return new InterveningAutoConfigService(
                service,
                autoConfigInterventionHandler);
        }
    }
}
