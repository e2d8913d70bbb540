/*
 * Gives rental service implementations a base that satisfies IRentalService through explicit
 * interface members. Each member forwards its request parameters and optional cancellation token
 * unchanged to a protected abstract method of the same name. Subclasses supply the three
 * operations, and callers reach them only through an IRentalService reference, because the
 * interface methods are not public on the class.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Intervention;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public abstract class BaseRentalService : IRentalService
    {
        /// <summary>
        /// The cancellation token is nullable, so an implementation must handle a call that arrives
        /// with no token at all.
        /// </summary>
        protected abstract Task<GetRentedItemsResult> GetRentedItems(GetRentedItemsRequestParameters requestParameters, CancellationToken? cancellationToken);
        protected abstract Task<ItemRentalResult> ItemRental(ItemRentalRequestParameters requestParameters, CancellationToken? cancellationToken);
        protected abstract Task<GetRentalHistoryResult> GetRentalHistory(GetRentalHistoryRequestParameters requestParameters, CancellationToken? cancellationToken);

        #region Implementation of IRentalService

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
        #endregion
    }
}
