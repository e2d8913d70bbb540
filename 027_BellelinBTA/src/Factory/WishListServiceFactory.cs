using System;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using System.Threading.Tasks;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.CommandPattern.TaskBased;

namespace Bellelin.BTA.Factory
{
	#region WishListService Factory

	/// <summary>
	/// Factory class to create <see cref="IWishListService"/> instances.
	/// </summary>
	public class WishListServiceFactory : BaseServiceFactory
	{
		/// <summary>
		/// Creates an instance of the service.
		/// </summary>
		/// <param name="httpClientProvider">A value provider to get the http client to use when doing http requests.
		/// </param>
		/// <param name="baseUriProvider">A value provider to get the base uri where the btg rest services are available at.
		/// </param>
		/// <returns>A supporting IWishListService instance.</returns>
		public static WishListService CreateService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider) =>
			new WishListService(httpClientProvider, baseUriProvider);

		/// <summary>
		/// Creates an instance of the service.
		/// </summary>
		/// <param name="httpClient">The http client to use when doing http requests.</param>
		/// <param name="baseUri">The base uri where the btg rest services are available at.</param>
		/// <returns>A supporting IWishListService instance.</returns>
		public static WishListService CreateService(IHttpClient httpClient, Uri baseUri) =>
			CreateService(
				new ValueProvider<IHttpClient>(httpClient),
				new ValueProvider<Uri>(baseUri));

        /// <summary>
        /// Create an intervening service to intercept the requests handled by <see cref="IWishListService"/>.
        /// </summary>
        /// <param name="wishListService">The wishlist service to make intervening.</param>
        /// <param name="isNonDashContentFilteredOutProvider">When not null: a provider to assert if non-dash content
        /// should be filtered out.</param>
        /// <param name="isAdultContentFilteredOutProvider">When not null: a provider to assert if adult content
        /// should be filtered out.</param>
        /// <param name="drmClientUpdateTaskProvider">When  not null: a task provider to update the drm client with
        /// fresh drm attributes (like valid retrieval tokens etc).
        /// </param>
        /// <param name="stbRegistrationCommand">When not null: a STB registration command to execute when a
        /// http response indicates that we are not authorized because we are not registered.</param>
        /// <param name="authCommand">When not null: a command to execute when a http response indicates that
        /// we are not authenticated.</param>
        /// <returns>An intervening instance which also implements the IWishListService interface.</returns>
        public static IWishListService CreateInterveningWishListService(
			WishListService wishListService,
			IValueProvider<bool> isNonDashContentFilteredOutProvider = null,
			IValueProvider<bool> isAdultContentFilteredOutProvider = null,
			Bellelin.Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null,
            ICommand stbRegistrationCommand = null,
			ICommand<Error> authCommand = null,
			IValueProvider<Geolocation> geolocationProvider = null,
			ICommand updateDeviceCommand = null,
			ICommand<bool> registerCurrentDeviceCommand = null)
		{
			// Every layer below wraps the one built before it, so the last one added is the
			// outermost and sees each call first. The bridging service is always the innermost
			// layer, and it is the only layer present when every optional argument is null.
			IWishListService wishListServiceToIntervene = new BridgingWishListService(wishListService);

			// The content filters are added first, so they sit closest to the real call. Every
			// retry issued by an outer layer passes through them again.
			if (isNonDashContentFilteredOutProvider != null)
			{
				wishListServiceToIntervene =
					GenerateInterveningWishlistService(
						wishListServiceToIntervene,
						CreateNonDashInterventionHandler<GetWishListRequestParameters, GetWishListResult>(
							isNonDashContentFilteredOutProvider));
			}

			if (isAdultContentFilteredOutProvider != null)
			{
				wishListServiceToIntervene =
					GenerateInterveningWishlistService(
						wishListServiceToIntervene,
						CreateAdultContentInterventionHandler<GetWishListRequestParameters, GetWishListResult>(
							isAdultContentFilteredOutProvider));
			}

			// The DRM refresh sits outside the filters and inside the device update. Moving this
			// block changes which steps run before it on every call.
			if (drmClientUpdateTaskProvider != null)
			{
				wishListServiceToIntervene =
					GenerateInterveningWishlistService(
						wishListServiceToIntervene,
						CreateDrmRegistrationInterventionHandler<GetWishListRequestParameters, GetWishListResult>(
							drmClientUpdateTaskProvider));
			}

            if (updateDeviceCommand != null)
            {
                wishListServiceToIntervene =
                    GenerateInterveningWishlistService(
                        wishListServiceToIntervene,
                        CreateUpdateDeviceInterventionHandler<GetWishListRequestParameters, GetWishListResult>(
                            updateDeviceCommand));
            }

            // The wishListServiceToIntervene.GetWishList method group is evaluated now, so the
            // delegate is bound to the service built so far. A repeat call made after registration
            // therefore skips this layer and every layer added later.
            if (stbRegistrationCommand != null)
			{
				wishListServiceToIntervene =
					GenerateInterveningWishlistService(
						wishListServiceToIntervene,
						CreateSTBRegistrationInterventionHandler<
							GetWishListRequestParameters, 
							GetWishListResult,
							BTAHttpResponseGetWishList>(
							stbRegistrationCommand, 
							wishListServiceToIntervene.GetWishList));
			}

			// The repeat call after re-authentication goes through the registration layer but not
			// through itself. This means one failure cannot trigger authentication again for the
			// same retried call.
			if (authCommand != null)
			{
				wishListServiceToIntervene =
					GenerateInterveningWishlistService(
						wishListServiceToIntervene,
						CreateUnauthenticatedResponseInterventionHandler<
							GetWishListRequestParameters, 
							GetWishListResult, 
							BTAHttpResponseGetWishList>(
							wishListServiceToIntervene.GetWishList,
							authCommand));
			}

			// This layer is bound to the chain that already includes registration and
			// authentication. A retry after device registration can still trigger those steps.
			if (registerCurrentDeviceCommand != null)
			{
				wishListServiceToIntervene =
					GenerateInterveningWishlistService(
						wishListServiceToIntervene, 
						BaseServiceFactory
							.CreateUnregisteredDeviceResponseInterventionHandler<GetWishListRequestParameters, GetWishListResult, BTAHttpResponseGetWishList>(
							wishListServiceToIntervene.GetWishList,
							registerCurrentDeviceCommand));
			}

			// Retry with backoff is always added, whatever arguments are given. It wraps every
			// optional layer except geolocation, so each attempt goes through the whole inner
			// chain.
			wishListServiceToIntervene =
				GenerateInterveningWishlistService(
					wishListServiceToIntervene,
					BaseServiceFactory.CreateExponentialBackoffInterventionHandler<GetWishListRequestParameters, GetWishListResult, BTAHttpResponseGetWishList>(
						wishListServiceToIntervene.GetWishList));

            // Geolocation is the outermost layer when present. It runs once per public call,
            // before backoff, rather than once per retry.
            if (geolocationProvider != null)
            {
                wishListServiceToIntervene =
                    GenerateInterveningWishlistService(
                        wishListServiceToIntervene,
                        CreateGeoLocationInterventionHandler<
                            GetWishListRequestParameters,
                            GetWishListResult,
                            BTAHttpResponseGetWishList>(
                            geolocationProvider,
                            wishListServiceToIntervene.GetWishList));
            }

            // The caller gets the outermost wrapper. Calling wishListService directly bypasses
            // every layer.
            return wishListServiceToIntervene;
        }

		/// <summary>
		/// Generate an intervening wishlist service.
		/// </summary>
		/// <param name="service">The wishlist service to make intervening.</param>
		/// <param name="getWishListInterventionHandler">An intervention to handle the get wishlist retrieval
		/// operation.</param>
		/// <returns>An intervening instance which also implements the previous passed IService interface.</returns>
		protected static IWishListService GenerateInterveningWishlistService(
			IWishListService service,
			IInterventionHandler<GetWishListRequestParameters, GetWishListResult> getWishListInterventionHandler)
		 => new InterveningWishListService(service, getWishListInterventionHandler);
	}

	#endregion
}
