/*
 * Builds an IWishListService as a bridged task-based WishListService wrapped in
 * InterveningWishListService layers, one per intervention handler, each statement wrapping the
 * result of the one before. The order of the statements fixes the nesting: system error innermost,
 * then the optional account, content-filter, DRM, device and registration layers, then the
 * always-present exponential backoff, then geolocation if a provider is given. Handlers that take
 * service.GetWishList receive the stack as it was just before their own layer.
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
    public static class WishListServiceFactory
    {
        /// <summary>
        /// isNonDashContentFilteredOutProvider and isAdultContentFilteredOutProvider are passed on
        /// as providers and not read in this method; a null provider omits its layer.
        /// </summary>
        public static IWishListService CreateService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IValueProvider<bool> isNonDashContentFilteredOutProvider = null, IValueProvider<bool> isAdultContentFilteredOutProvider = null, Bellelin.Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null, ICommand stbRegistrationCommand = null, IValueProvider<Geolocation> geolocationProvider = null, ICommand updateDeviceCommand = null, ICommand<bool> registerCurrentDeviceCommand = null, Func<CancellationToken?, Task> missingOrInactiveAccountHandler = null)
        {
            IWishListService service = new BridgingWishListService(new Bellelin.BTA.Services.TaskBased.WishListService(httpClient, baseUriProvider, Bellelin.BTA.SDK.Factory.BtaRequestFactory));

            service = GenerateInterveningWishlistService(service, ServiceInterventionUtility.CreateSystemErrorInterventionHandler<GetWishListRequestParameters, GetWishListResult, BTAHttpResponseGetWishList>());
            if (missingOrInactiveAccountHandler != null)
            {
                service = GenerateInterveningWishlistService(service, ServiceInterventionUtility.CreateMissingOrInactiveAccountReponseInterventionHandler<GetWishListRequestParameters, GetWishListResult, BTAHttpResponseGetWishList>(missingOrInactiveAccountHandler));
            }
            if (isNonDashContentFilteredOutProvider != null)
            {
                // The content-filter handlers, like the DRM and update-device ones, take only
                // request and result types and no GetWishList delegate.
                service = GenerateInterveningWishlistService(service, ServiceInterventionUtility.CreateNonDashInterventionHandler<GetWishListRequestParameters, GetWishListResult>(isNonDashContentFilteredOutProvider));
            }
            if (isAdultContentFilteredOutProvider != null)
            {
                // The adult-content layer wraps the NonDash layer when both providers are set.
                service = GenerateInterveningWishlistService(service, ServiceInterventionUtility.CreateAdultContentInterventionHandler<GetWishListRequestParameters, GetWishListResult>(isAdultContentFilteredOutProvider));
            }
            if (drmClientUpdateTaskProvider != null)
            {
                service = GenerateInterveningWishlistService(service, ServiceInterventionUtility.CreateDrmRegistrationInterventionHandler<GetWishListRequestParameters, GetWishListResult>(drmClientUpdateTaskProvider));
            }            
            if (updateDeviceCommand != null)
            {
                service = GenerateInterveningWishlistService(service, ServiceInterventionUtility.CreateUpdateDeviceInterventionHandler<GetWishListRequestParameters, GetWishListResult>(updateDeviceCommand));
            }
            if (stbRegistrationCommand != null)
            {
                // Example: with only stbRegistrationCommand and updateDeviceCommand set, the
                // delegate here calls through the update-device layer, the system-error layer and
                // the bridged service, skipping this layer.
                service = GenerateInterveningWishlistService(service, ServiceInterventionUtility.CreateSTBRegistrationInterventionHandler<GetWishListRequestParameters, GetWishListResult, BTAHttpResponseGetWishList>(stbRegistrationCommand, service.GetWishList));
            }
            if (registerCurrentDeviceCommand != null)
            {
                service = GenerateInterveningWishlistService(service, ServiceInterventionUtility.CreateUnregisteredDeviceResponseInterventionHandler<GetWishListRequestParameters, GetWishListResult, BTAHttpResponseGetWishList>(service.GetWishList, registerCurrentDeviceCommand));
            }
            // Backoff is added whatever the arguments, and its delegate is bound before the
            // reassignment, so it reaches every layer beneath it but not itself.
            service = GenerateInterveningWishlistService(service, ServiceInterventionUtility.CreateExponentialBackoffInterventionHandler<GetWishListRequestParameters, GetWishListResult, BTAHttpResponseGetWishList>(service.GetWishList));
            if (geolocationProvider != null)
            {
                service = GenerateInterveningWishlistService(service, ServiceInterventionUtility.CreateGeoLocationInterventionHandler<GetWishListRequestParameters, GetWishListResult, BTAHttpResponseGetWishList>(geolocationProvider, service.GetWishList));
            }

            // The result is the outermost layer: geolocation when a provider was given, otherwise
            // backoff.
            return service;
        }

        /// <summary>
        /// Every wrap in CreateService goes through here, so the wrapper type changes in one place.
        /// </summary>
        private static IWishListService GenerateInterveningWishlistService(IWishListService service, IInterventionHandler<GetWishListRequestParameters, GetWishListResult> getWishListInterventionHandler)
        {
            return new InterveningWishListService(service, getWishListInterventionHandler);
        }
    }
}
