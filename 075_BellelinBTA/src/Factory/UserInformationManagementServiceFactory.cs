/*
 * Produces an IUserInformationManagementService whose GetUserAccountInfo calls run through layered
 * intervention handlers. A task-based service sends the request,
 * BridgingUserInformationManagementService exposes it through the interface, and each later
 * statement wraps the current result in an InterveningUserInformationManagementService with one
 * handler, so the object grows outward one layer at a time. Only the system-error and
 * exponential-backoff layers are unconditional; the rest appear only when their argument is
 * non-null.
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
    public static class UserInformationManagementServiceFactory
    {
        /// <summary>
        /// Every handler here is typed for GetUserAccountInfoRequestParameters and
        /// GetUserAccountInfoResult, and every delegate handed to a handler is
        /// service.GetUserAccountInfo.
        /// </summary>
        public static IUserInformationManagementService CreateService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, Bellelin.Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null, ICommand stbRegistrationCommand = null, IValueProvider<Geolocation> geolocationProvider = null, ICommand updateDeviceCommand = null, ICommand<bool> registerCurrentDeviceCommand = null, Func<CancellationToken?, Task> missingOrInactiveAccountHandler = null)
        {
            IUserInformationManagementService service = new BridgingUserInformationManagementService(new Bellelin.BTA.Services.TaskBased.UserInformationManagementService(httpClient, baseUriProvider, Bellelin.BTA.SDK.Factory.BtaRequestFactory));

            service = GenerateInterveningUserInformationManagementService(service, ServiceInterventionUtility.CreateSystemErrorInterventionHandler<GetUserAccountInfoRequestParameters, GetUserAccountInfoResult, BTAHttpResponseGetUserAccountInfo>());
            if (missingOrInactiveAccountHandler != null)
            {
                // Placed second, directly above the system-error layer and below the DRM, device
                // and registration layers.
                service = GenerateInterveningUserInformationManagementService(service, ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<GetUserAccountInfoRequestParameters, GetUserAccountInfoResult, BTAHttpResponseGetUserAccountInfo>(missingOrInactiveAccountHandler));
            }
            if (drmClientUpdateTaskProvider != null)
            {
                service = GenerateInterveningUserInformationManagementService(service, ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<GetUserAccountInfoRequestParameters, GetUserAccountInfoResult>(drmClientUpdateTaskProvider));
            }            
            if (updateDeviceCommand != null)
            {
                service = GenerateInterveningUserInformationManagementService(service, ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<GetUserAccountInfoRequestParameters, GetUserAccountInfoResult>(updateDeviceCommand));
            }
            if (stbRegistrationCommand != null)
            {
                // The argument is evaluated before the assignment, so service.GetUserAccountInfo
                // is bound to the stack beneath the new STB layer, not to the layer being created.
                service = GenerateInterveningUserInformationManagementService(service, ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<GetUserAccountInfoRequestParameters, GetUserAccountInfoResult, BTAHttpResponseGetUserAccountInfo>(stbRegistrationCommand, service.GetUserAccountInfo));
            }
            if (registerCurrentDeviceCommand != null)
            {
                service = GenerateInterveningUserInformationManagementService(service, ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<GetUserAccountInfoRequestParameters, GetUserAccountInfoResult, BTAHttpResponseGetUserAccountInfo>(service.GetUserAccountInfo, registerCurrentDeviceCommand));
            }
            // Example: with only registerCurrentDeviceCommand set, the stack here is system error,
            // then unregistered device, and the backoff delegate calls through those two layers
            // and the bridged service.
            service = GenerateInterveningUserInformationManagementService(service, ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<GetUserAccountInfoRequestParameters, GetUserAccountInfoResult, BTAHttpResponseGetUserAccountInfo>(service.GetUserAccountInfo));
            if (geolocationProvider != null)
            {
                // Only this layer sits above backoff, so calls through its delegate go through the
                // backoff layer too.
                service = GenerateInterveningUserInformationManagementService(service, ServiceInterventionUtility.CreateGeoLocationInterventionHandler<GetUserAccountInfoRequestParameters, GetUserAccountInfoResult, BTAHttpResponseGetUserAccountInfo>(geolocationProvider, service.GetUserAccountInfo));
            }

            return service;
        }

        /// <summary>
        /// Each call creates a fresh wrapper, and CreateService passes a newly created handler each
        /// time, so no handler object is shared between layers.
        /// </summary>
        private static IUserInformationManagementService GenerateInterveningUserInformationManagementService(IUserInformationManagementService service, IInterventionHandler<GetUserAccountInfoRequestParameters, GetUserAccountInfoResult> getUserAccountInfoInterventionHandler)
        {
            return new InterveningUserInformationManagementService(service, getUserAccountInfoInterventionHandler);
        }
    }
}
