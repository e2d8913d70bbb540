using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Defines a <see cref="RentalService"/> which forwards its operations to an instance of <see cref="RentalService"/>.
    /// </summary>
    public class BridgingRentalService : BaseRentalService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BridgingRentalService"/> class.
        /// </summary>
        /// <param name="rentalServiceToBridge">The <see cref="RentalService"/> that will receive the operation invocations.</param>
        public BridgingRentalService(RentalService rentalServiceToBridge)
        {
            // The null check runs here so a missing target fails at construction rather than on
            // the first forwarded call; the property is get-only, so the target never changes
            // afterward.
            BridgedRentalService = rentalServiceToBridge ?? throw new ArgumentNullException(nameof(rentalServiceToBridge));
        }

        /// <summary>
        /// Gets the <see cref="RentalService"/> which receives the operation invocations.
        /// </summary>
        /// <value>
        /// The <see cref="RentalService"/> which receives the invocations.
        /// </value>
        protected virtual RentalService BridgedRentalService { get; }

        /// <inheritdoc />
        protected override Task<GetRentedItemsResult> GetRentedItems(GetRentedItemsRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            // Returns the target's task as is, without awaiting, so results, faults and
            // cancellation reach the caller unchanged and no extra state machine is created.
            return BridgedRentalService.GetRentedItems(requestParameters, cancellationToken);
        }

        /// <inheritdoc />
        protected override Task<GetRentalHistoryResult> GetRentalHistory(GetRentalHistoryRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            // The cancellation token may be null; it is passed through unchanged, so the target
            // decides what a null token means.
            return BridgedRentalService.GetRentalHistory(requestParameters, cancellationToken);
        }

        /// <inheritdoc />
        protected override Task<ItemRentalResult> ItemRental(ItemRentalRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            // The rental request is not checked here; null parameters are handed to the target as
            // they are.
            return BridgedRentalService.ItemRental(requestParameters, cancellationToken);
        }
    }
}
