/*
 * Declares three asynchronous rental calls: listing rented items, renting an item and reading
 * rental history. Every method takes its own request parameters plus an optional cancellation
 * token. That token defaults to null, so callers may omit it.
 */
using System.Threading.Tasks;
using Bellelin.BTA.Services;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface IRentalService
    {
        Task<Bellelin.BTA.Services.TaskBased.GetRentedItemsResult> GetRentedItems(GetRentedItemsRequestParameters requestParameters,
    System.Threading.CancellationToken? cancellationToken = null);

        Task<Bellelin.BTA.Services.TaskBased.ItemRentalResult> ItemRental(ItemRentalRequestParameters requestParameters,
            System.Threading.CancellationToken? cancellationToken = null);

        Task<Bellelin.BTA.Services.TaskBased.GetRentalHistoryResult> GetRentalHistory(GetRentalHistoryRequestParameters requestParameters,
            System.Threading.CancellationToken? cancellationToken = null);
    }
}
