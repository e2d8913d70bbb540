using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Rental operations. Each throws BTAServiceReturnedErrorException on a backend error, and the
    /// token is optional.
    /// </summary>
    public interface IRentalService
    {
        /// <summary>
        /// Gets the rented item list.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="GetRentedItemsRequestParameters"/> defining the request parameters.
        /// </param>
        /// <exception cref="BTAServiceReturnedErrorException"/>
        /// <returns>
        /// A <see cref="GetRentedItemsResult"/>.
        /// </returns>
        Task<GetRentedItemsResult> GetRentedItems(GetRentedItemsRequestParameters requestParameters,
                                                  CancellationToken? cancellationToken = null);

        /// <summary>
        /// Adds a rental.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="ItemRentalRequestParameters"/> defining the request parameters.
        /// </param>
        /// <param name="cancellationToken">
        /// An optional <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        /// <exception cref="BTAServiceReturnedErrorException"/>
        /// <returns>
        /// A <see cref="ItemRentalResult"/>.
        /// </returns>
        Task<ItemRentalResult> ItemRental(ItemRentalRequestParameters requestParameters,
                                          CancellationToken? cancellationToken = null);

        /// <summary>
        /// Gets the rental history.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="GetRentalHistoryRequestParameters"/> defining the request parameters.
        /// </param>
        /// <param name="cancellationToken">
        /// An optional <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        /// <exception cref="BTAServiceReturnedErrorException"/>
        /// <returns>
        /// A <see cref="GetRentalHistoryResult"/>.
        /// </returns>
        Task<GetRentalHistoryResult> GetRentalHistory(GetRentalHistoryRequestParameters requestParameters,
                                                      CancellationToken? cancellationToken = null);
    }
}
