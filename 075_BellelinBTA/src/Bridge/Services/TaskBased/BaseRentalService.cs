/*
 * Abstract base for rental services. Its three explicit IRentalService members each forward to a
 * protected abstract method, so subclasses override protected methods and callers stay on the
 * interface.
 */
using Bellelin.BTA.Services;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public abstract class BaseRentalService : IRentalService
    {
        /// <summary>
        /// Every concrete subclass must implement all three operations. The decorating subclass
        /// forwards each one by default.
        /// </summary>
        protected abstract Task<GetRentedItemsResult> GetRentedItems(GetRentedItemsRequestParameters requestParameters, CancellationToken? cancellationToken);
        protected abstract Task<ItemRentalResult> ItemRental(ItemRentalRequestParameters requestParameters, CancellationToken? cancellationToken);
        protected abstract Task<GetRentalHistoryResult> GetRentalHistory(GetRentalHistoryRequestParameters requestParameters, CancellationToken? cancellationToken);

        /// <summary>
        /// Returns the subclass's task without awaiting, so exceptions and cancellation reach the
        /// caller unchanged.
        /// </summary>
        Task<GetRentedItemsResult> IRentalService.GetRentedItems(GetRentedItemsRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return GetRentedItems(requestParameters, cancellationToken);
        }

        Task<ItemRentalResult> IRentalService.ItemRental(ItemRentalRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return ItemRental(requestParameters, cancellationToken);
        }

        Task<GetRentalHistoryResult> IRentalService.GetRentalHistory(GetRentalHistoryRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return GetRentalHistory(requestParameters, cancellationToken);
        }
    }
}
