/*
 * Exposes three asynchronous rental calls that share one sequence of steps. Each call rejects a
 * null parameter object and runs whichever of the two validation interfaces that object
 * implements. It then has the inherited request factory build a request from a method descriptor,
 * the base URI provider and a relative path, and sends that request through the inherited HTTP
 * client. The raw response is wrapped in a result type specific to the method. The class keeps no
 * state of its own; everything it uses is passed to the base class by the constructor.
 */
using System;
using Bellelin.BTA.SDK.HTTP;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Validation;
using Bellelin.Core.HTTP1_1.TaskBased;
using System.Threading.Tasks;
using System.Threading;

namespace Bellelin.BTA.Services.TaskBased
{
    internal class RentalService : BTABaseService
    {
        /// <summary>
        /// Hands all three dependencies to the base class, and the methods below read them back as
        /// HttpClient, BaseUriProvider and RequestFactory.
        /// </summary>
        internal RentalService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory) : base(httpClient, baseUriProvider, requestFactory)
        {
        }

        /// <summary>
        /// Get the rented items
        /// </summary>
        public async virtual Task<GetRentedItemsResult> GetRentedItems(GetRentedItemsRequestParameters requestParameters, CancellationToken? cancellationToken = null)
        {
            // The null check runs first, so a missing argument raises ArgumentNullException;
            // otherwise the as-casts below would give null and validation would be skipped
            // silently.
            if (requestParameters == null)
                throw new ArgumentNullException(nameof(requestParameters));

            // An object that implements neither validation interface goes through unchecked; one
            // that implements both must pass both IsValid and Validate.
            if (requestParameters as IValidatable != null && (requestParameters as IValidatable).IsValid() == false)
                throw new ArgumentException("Invalid argument", "requestParameters");

            if (requestParameters as Selberio.Core.IValidatable != null && (requestParameters as Selberio.Core.IValidatable).Validate() == false)
                throw new ArgumentException("Invalid argument", "requestParameters");

            // Only the descriptor, the relative path and the result type differ between the three
            // methods, so keep them matched when adding a call.
            var request = await RequestFactory.CreateRequest(ServiceDescription.GetRental_Method, BaseUriProvider, "broker/bta/getRentedItems", requestParameters, "xml").ConfigureAwait(false);

            // HttpClient is cast to IHttpClient to reach ExecuteRequest, and ConfigureAwait(false)
            // lets the continuation run without the caller's synchronization context.
            var response = await ((IHttpClient)HttpClient).ExecuteRequest(request).ConfigureAwait(false);

            // The response is not checked here; it goes to the result constructor exactly as it
            // was returned.
            return new GetRentedItemsResult(response);
        }

        /// <summary>
        /// Rent an item.
        /// </summary>
        public async virtual Task<ItemRentalResult> ItemRental(ItemRentalRequestParameters requestParameters, CancellationToken? cancellationToken = null)
        {
            if (requestParameters == null)
                throw new ArgumentNullException(nameof(requestParameters));

            if (requestParameters as IValidatable != null && (requestParameters as IValidatable).IsValid() == false)
                throw new ArgumentException("Invalid argument", "requestParameters");

            if (requestParameters as Selberio.Core.IValidatable != null && (requestParameters as Selberio.Core.IValidatable).Validate() == false)
                throw new ArgumentException("Invalid argument", "requestParameters");

            // Same sequence as GetRentedItems, with the itemRental path and descriptor.
            var request = await RequestFactory.CreateRequest(ServiceDescription.ItemRental_Method, BaseUriProvider, "broker/bta/itemRental", requestParameters, "xml").ConfigureAwait(false);

            var response = await ((IHttpClient)HttpClient).ExecuteRequest(request).ConfigureAwait(false);

            return new ItemRentalResult(response);
        }

        /// <summary>
        /// Get the rental history
        /// </summary>
        public async virtual Task<GetRentalHistoryResult> GetRentalHistory(GetRentalHistoryRequestParameters requestParameters, CancellationToken? cancellationToken = null)
        {
            if (requestParameters == null)
                throw new ArgumentNullException(nameof(requestParameters));

            if (requestParameters as IValidatable != null && (requestParameters as IValidatable).IsValid() == false)
                throw new ArgumentException("Invalid argument", "requestParameters");

            if (requestParameters as Selberio.Core.IValidatable != null && (requestParameters as Selberio.Core.IValidatable).Validate() == false)
                throw new ArgumentException("Invalid argument", "requestParameters");

            // Same sequence again, with the getRentalHistory path and descriptor.
            var request = await RequestFactory.CreateRequest(ServiceDescription.GetRentalHistory_Method, BaseUriProvider, "broker/bta/getRentalHistory", requestParameters, "xml").ConfigureAwait(false);

            var response = await ((IHttpClient)HttpClient).ExecuteRequest(request).ConfigureAwait(false);
              
            return new GetRentalHistoryResult(response);
        }
    }
}
