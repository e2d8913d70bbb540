/*
 * Adapts a concrete RentalService to IRentalService. Each protected override calls the same-named
 * method on the instance given at construction.
 */
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    internal class BridgingRentalService : BaseRentalService
    {
        public BridgingRentalService(RentalService rentalServiceToBridge)
        {
            BridgedRentalService = rentalServiceToBridge ?? throw new ArgumentNullException(nameof(rentalServiceToBridge));
        }

        /// <summary>
        /// Virtual and read on every call, so an overriding subclass redirects all three
        /// operations. The constructor still requires a non-null argument.
        /// </summary>
        virtual protected RentalService BridgedRentalService { get; }

        protected override Task<GetRentedItemsResult> GetRentedItems(GetRentedItemsRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return BridgedRentalService.GetRentedItems(requestParameters, cancellationToken);
        }

        protected override Task<GetRentalHistoryResult> GetRentalHistory(GetRentalHistoryRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return BridgedRentalService.GetRentalHistory(requestParameters, cancellationToken);
        }

        protected override Task<ItemRentalResult> ItemRental(ItemRentalRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return BridgedRentalService.ItemRental(requestParameters, cancellationToken);
        }
    }
}
