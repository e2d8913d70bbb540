/*
 * Covers three BTA rental calls: getting rented items, renting an item and getting rental history.
 * Each method rejects null parameters and validates those that implement IValidatable. It then
 * builds the request for its fixed broker path while fetching the HTTP client, awaits both,
 * executes the request and wraps the response in its result type. The obsolete constructor hands a
 * fixed client and URI straight to the base class.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
    public class RentalService : BTABaseService
    {
        /// <summary>
        /// Uses GetRental_Method with the rented-items path and returns a GetRentedItemsResult.
        /// </summary>
        public virtual async Task<GetRentedItemsResult> GetRentedItems(GetRentedItemsRequestParameters requestParameters, CancellationToken? cancellationToken = default)
        {
            if (requestParameters == null)
                throw new ArgumentNullException(nameof(requestParameters));

            // Only IValidatable parameters are checked; a failed check throws before any task is
            // started.
            if (requestParameters is IValidatable validatable && !validatable.Validate())
                throw new ArgumentException("Invalid argument", nameof(requestParameters));

            var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetRental_Method, BaseUriProvider, "broker/bta/getRentedItems", requestParameters, "xml");

            var getHttpClientTask = HttpClientProvider.GetValue();

            // Both tasks must finish before their Result is read; a fault in either is rethrown
            // here and no request goes out.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            return new GetRentedItemsResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
        }


        /// <summary>
        /// Same sequence with ItemRental_Method and the item rental path.
        /// </summary>
        public virtual async Task<ItemRentalResult> ItemRental(ItemRentalRequestParameters requestParameters, CancellationToken? cancellationToken = default)
        {
            if (requestParameters == null)
                throw new ArgumentNullException(nameof(requestParameters));

            if (requestParameters is IValidatable validatable && !validatable.Validate())
                throw new ArgumentException("Invalid argument", nameof(requestParameters));

            var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.ItemRental_Method, BaseUriProvider, "broker/bta/itemRental", requestParameters, "xml");

            var getHttpClientTask = HttpClientProvider.GetValue();

            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            return new ItemRentalResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
        }


        /// <summary>
        /// Same sequence with GetRentalHistory_Method and the rental history path.
        /// </summary>
        public virtual async Task<GetRentalHistoryResult> GetRentalHistory(GetRentalHistoryRequestParameters requestParameters, CancellationToken? cancellationToken = default)
        {
            if (requestParameters == null)
                throw new ArgumentNullException(nameof(requestParameters));

            if (requestParameters is IValidatable validatable && !validatable.Validate())
                throw new ArgumentException("Invalid argument", nameof(requestParameters));

            var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetRentalHistory_Method, BaseUriProvider, "broker/bta/getRentalHistory", requestParameters, "xml");

            var getHttpClientTask = HttpClientProvider.GetValue();

            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            return new GetRentalHistoryResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
        }
        public RentalService(IValueProvider<Bellelin.Core.HTTP1_1.TaskBased.IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider) : base(httpClientProvider, baseUriProvider) { }

        /// <summary>
        /// Unlike the obsolete constructors of the other services, this one does not wrap the
        /// client and URI in ValueProviders; it passes them directly to the base constructor.
        /// </summary>
        [Obsolete("2018/12/06: Use RentalService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider) instead.")]
        public RentalService(Bellelin.Core.HTTP1_1.TaskBased.IHttpClient httpClient, Uri baseUri) : base(httpClient, baseUri) { }
    }
}
