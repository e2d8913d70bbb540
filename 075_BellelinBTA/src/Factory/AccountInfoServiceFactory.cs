/*
 * Builds the account info service as a stack of intervening layers around a bridged, task-based
 * HTTP service, with each layer pairing one handler for account-info reads and one for
 * account-info updates. The system-error and exponential-backoff layers are always added; every
 * other layer is added only when its optional argument is non-null. Each step reassigns `service`,
 * so a later layer wraps everything built before it, and the returned object is the layer added
 * last. Handlers that receive `service.GetAccountInfo` or `service.UpdateAccountInfo` are bound to
 * the chain as it stands at that step, so moving a block changes both the nesting and what those
 * handlers call.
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
    public static class AccountInfoServiceFactory
    {
        public static IAccountInfoService CreateService(
            HttpClient httpClient,
            IValueProvider<Uri> baseUriProvider,
            IValueProvider<Boolean> isAdultContentFilteredOutProvider = null,
            Bellelin.Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null,
            ICommand stbRegistrationCommand = null,
            IValueProvider<Geolocation> geolocationProvider = null,
            ICommand updateDeviceCommand = null,
            ICommand<Boolean> registerCurrentDeviceCommand = null,
            Func<CancellationToken?, Task> missingOrInactiveAccountHandler = null
        )
        {
            // The innermost service sends the HTTP requests through the given client, resolving
            // the base address from `baseUriProvider` and building requests with
            // `BtaRequestFactory` from the static `Factory` import; the bridging wrapper exposes
            // it as `IAccountInfoService`.
            IAccountInfoService service = new BridgingAccountInfoService(
                new Bellelin.BTA.Services.TaskBased.AccountInfoService(httpClient, baseUriProvider, BtaRequestFactory)
            );

            // The system-error layer always wraps the base service directly, so it sits inside
            // every optional layer added below.
            service = GenerateInterveningAccountInfoService(
                service,
                ServiceInterventionUtility.CreateSystemErrorInterventionHandler
                    <GetAccountInfoRequestParameters, GetAccountInfoResult, BTAHttpResponseGetAccountInfo>(),
                ServiceInterventionUtility.CreateSystemErrorInterventionHandler
                    <UpdateAccountInfoRequestParameters, UpdateAccountInfoResult, BTAHttpResponseUpdateAccountInfo>()
            );

            if (isAdultContentFilteredOutProvider != null)
            {
                // Only account-info reads get an adult-content handler; `null` is passed for the
                // update side, so this layer supplies no update handler.
                service = GenerateInterveningAccountInfoService(
                    service,
                    ServiceInterventionUtility.CreateAdultContentInterventionHandler
                        <GetAccountInfoRequestParameters, GetAccountInfoResult>(
                            isAdultContentFilteredOutProvider
                        ),
                    null
                );
            }

            // The same callback serves both the read and the update handler, so the caller decides
            // what a missing or inactive account means for either operation.
            if (missingOrInactiveAccountHandler != null)
            {
                service = GenerateInterveningAccountInfoService(
                    service,
                    ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler
                    <GetAccountInfoRequestParameters, GetAccountInfoResult, BTAHttpResponseGetAccountInfo>(
                        missingOrInactiveAccountHandler
                    ),
                    ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler
                    <UpdateAccountInfoRequestParameters, UpdateAccountInfoResult, BTAHttpResponseUpdateAccountInfo>(
                        missingOrInactiveAccountHandler
                    )
                );
            }

            // The provider yields a `Task` that the DRM handlers are given for both operations.
            if (drmClientUpdateTaskProvider != null)
            {
                service = GenerateInterveningAccountInfoService(
                    service,
                    ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler
                    <GetAccountInfoRequestParameters, GetAccountInfoResult>(
                        drmClientUpdateTaskProvider
                    ),
                    ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler
                    <UpdateAccountInfoRequestParameters, UpdateAccountInfoResult>(
                        drmClientUpdateTaskProvider
                    )
                );
            }

            if (updateDeviceCommand != null)
            {
                service = GenerateInterveningAccountInfoService(
                    service,
                    ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler
                    <GetAccountInfoRequestParameters, GetAccountInfoResult>(updateDeviceCommand),
                    ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler
                    <UpdateAccountInfoRequestParameters, UpdateAccountInfoResult>(updateDeviceCommand)
                );
            }

            if (stbRegistrationCommand != null)
            {
                // Method-group conversion captures the current value of `service`, so these
                // handlers call into the chain built up to this point, not into any layer added
                // afterwards.
                service = GenerateInterveningAccountInfoService(
                    service,
                    ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler
                        <GetAccountInfoRequestParameters, GetAccountInfoResult, BTAHttpResponseGetAccountInfo>(
                            stbRegistrationCommand,
                            service.GetAccountInfo
                        ),
                    ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler
                        <UpdateAccountInfoRequestParameters, UpdateAccountInfoResult, BTAHttpResponseUpdateAccountInfo>(
                            stbRegistrationCommand,
                            service.UpdateAccountInfo
                        )
                );
            }

            if (registerCurrentDeviceCommand != null)
            {
                // As with STB registration, the delegates passed here refer to the chain so far,
                // which includes the STB layer when that command was given.
                service = GenerateInterveningAccountInfoService(
                    service,
                    ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler
                        <GetAccountInfoRequestParameters, GetAccountInfoResult, BTAHttpResponseGetAccountInfo>(
                            service.GetAccountInfo,
                            registerCurrentDeviceCommand
                        ),
                    ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler
                        <UpdateAccountInfoRequestParameters, UpdateAccountInfoResult, BTAHttpResponseUpdateAccountInfo>(
                            service.UpdateAccountInfo,
                            registerCurrentDeviceCommand
                        )
                );
            }

            // The backoff layer is added even when every optional argument is null, and its
            // delegates reach every layer added above, including any optional ones present.
            service = GenerateInterveningAccountInfoService(
                service,
                ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler
                    <GetAccountInfoRequestParameters, GetAccountInfoResult, BTAHttpResponseGetAccountInfo>(
                        service.GetAccountInfo
                    ),
                ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler
                    <UpdateAccountInfoRequestParameters, UpdateAccountInfoResult, BTAHttpResponseUpdateAccountInfo>(
                        service.UpdateAccountInfo
                    )
            );

            // When present, the geolocation layer is added last and is therefore the outermost
            // layer; its delegates refer to the chain that already includes the backoff layer.
            if (geolocationProvider != null)
            {
                service = GenerateInterveningAccountInfoService(
                    service,
                    ServiceInterventionUtility.CreateGeoLocationInterventionHandler
                    <GetAccountInfoRequestParameters, GetAccountInfoResult, BTAHttpResponseGetAccountInfo>(
                        geolocationProvider,
                        service.GetAccountInfo
                    ),
                    ServiceInterventionUtility.CreateGeoLocationInterventionHandler
                    <UpdateAccountInfoRequestParameters, UpdateAccountInfoResult, BTAHttpResponseUpdateAccountInfo>(
                        geolocationProvider,
                        service.UpdateAccountInfo
                    )
                );
            }

            return service;
        }

        /// <summary>
        /// Wraps `service` in one intervening layer with the two handlers; callers may pass `null`
        /// for either handler, as the adult-content step does for updates.
        /// </summary>
        private static IAccountInfoService GenerateInterveningAccountInfoService(IAccountInfoService service,
            Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<GetAccountInfoRequestParameters, GetAccountInfoResult> getAccountInfoInterventionHandler,
            Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<UpdateAccountInfoRequestParameters, UpdateAccountInfoResult> updateAccountInterventionHandler)
        {
            return new InterveningAccountInfoService(
                service,
                getAccountInfoInterventionHandler,
                updateAccountInterventionHandler);
        }
    }
}
