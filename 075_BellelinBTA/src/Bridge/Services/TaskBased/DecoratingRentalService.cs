/*
 * Abstract pass-through wrapper around another IRentalService. All three operations forward to the
 * wrapped instance by default, and IDecorator exposes that instance to outside code.
 */
using Bellelin.BTA.Services;
using Bellelin.Core.DecoratorPattern;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public abstract class DecoratingRentalService : BaseRentalService, IDecorator<IRentalService>
    {
        public DecoratingRentalService(IRentalService rentalServiceToDecorate)
        {
            DecoratedRentalService = rentalServiceToDecorate ?? throw new ArgumentNullException(nameof(rentalServiceToDecorate));
        }

        protected IRentalService DecoratedRentalService { get; }

        /// <summary>
        /// Subclasses that override only some operations keep these forwarding versions for the
        /// rest. Because the call goes through the IRentalService interface, any wrapped decorator
        /// runs its own pipeline.
        /// </summary>
        protected override Task<ItemRentalResult> ItemRental(ItemRentalRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return DecoratedRentalService.ItemRental(requestParameters, cancellationToken);
        }

        protected override Task<GetRentalHistoryResult> GetRentalHistory(GetRentalHistoryRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return DecoratedRentalService.GetRentalHistory(requestParameters, cancellationToken);
        }

        protected override Task<GetRentedItemsResult> GetRentedItems(GetRentedItemsRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return DecoratedRentalService.GetRentedItems(requestParameters, cancellationToken);
        }

        IRentalService IDecorator<IRentalService>.DecoratedObject => DecoratedRentalService;
    }
}
