using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Defines a <see cref="IRentalService"/> which forwards its operations to an instance of <see cref="IRentalService"/>.
    /// </summary>
    public class DecoratingRentalService : BaseRentalService, IDecoratorPattern<IRentalService>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DecoratingRentalService"/> class.
        /// </summary>
        /// <param name="rentalServiceToDecorate">The <see cref="IRentalService"/> that will receive the operation invocations.</param>
        public DecoratingRentalService(IRentalService rentalServiceToDecorate)
        {
            // A null target is rejected here, so the DecoratedObject exposed through the decorator
            // interface is never null.
            DecoratedRentalService = rentalServiceToDecorate ?? throw new ArgumentNullException(nameof(rentalServiceToDecorate));
        }

        /// <summary>
        /// Gets the <see cref="IRentalService"/> which receives the operation invocations.
        /// </summary>
        /// <value>
        /// The <see cref="IRentalService"/> which receives the invocations.
        /// </value>
        protected virtual IRentalService DecoratedRentalService { get; }

        /// <inheritdoc />
        protected override Task<ItemRentalResult> ItemRental(ItemRentalRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            // Pure forwarding, with no work before or after the call; derived classes override
            // these methods to add behaviour around the same target.
            return DecoratedRentalService.ItemRental(requestParameters, cancellationToken);
        }

        /// <inheritdoc />
        protected override Task<GetRentalHistoryResult> GetRentalHistory(GetRentalHistoryRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            // The task is returned without awaiting, so exceptions thrown synchronously by the
            // target surface at this call rather than inside the task.
            return DecoratedRentalService.GetRentalHistory(requestParameters, cancellationToken);
        }

        /// <inheritdoc />
        protected override Task<GetRentedItemsResult> GetRentedItems(GetRentedItemsRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            // The token may be null and is passed on unchanged.
            return DecoratedRentalService.GetRentedItems(requestParameters, cancellationToken);
        }

        /// <inheritdoc />
        IRentalService IDecoratorPattern<IRentalService>.DecoratedObject => DecoratedRentalService;
    }
}
