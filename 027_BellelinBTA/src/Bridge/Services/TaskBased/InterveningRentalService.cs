using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Defines a <see cref="IRentalService"/> which can intervene in its operations.
    /// </summary>
    /// <seealso cref="Bellelin.BTA.Bridge.Services.TaskBased.DecoratingRentalService" />
    public class InterveningRentalService : DecoratingRentalService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InterveningRentalService"/> class.
        /// </summary>
        /// <param name="objectToDecorate">The object to intervene.</param>
        /// <param name="getRentalHistoryInterventionHandler">The intervention handler for <see cref="IRentalService.GetRentalHistory"/>.</param>
        /// <param name="getRentedItemsInterventionHandler">The intervention handler for <see cref="IRentalService.GetRentedItems"/>.</param>
        /// <param name="itemRentalInterventionHandler">The intervention handler for <see cref="IRentalService.ItemRental"/>.</param>
        public InterveningRentalService(IRentalService objectToDecorate, IInterventionHandler<GetRentalHistoryRequestParameters, GetRentalHistoryResult> getRentalHistoryInterventionHandler = null, IInterventionHandler<GetRentedItemsRequestParameters, GetRentedItemsResult> getRentedItemsInterventionHandler = null, IInterventionHandler<ItemRentalRequestParameters, ItemRentalResult> itemRentalInterventionHandler = null)
            : base(objectToDecorate)
        {
            // Every handler is optional; a null handler means that operation goes straight to the
            // decorated service with no intervention.
            GetRentalHistoryInterventionHandler = getRentalHistoryInterventionHandler;
            // The handlers are set once and never replaced, but the properties are virtual, so a
            // derived class can supply handlers that change over time.
            GetRentedItemsInterventionHandler = getRentedItemsInterventionHandler;
            // Each operation has its own handler, so intervening in rentals does not touch history
            // or rented-item lookups.
            ItemRentalInterventionHandler = itemRentalInterventionHandler;
        }

        /// <summary>
        /// Gets the intervention handler for <see cref="IRentalService.GetRentalHistory"/>.
        /// When this property returns null, <see cref="DecoratingRentalService.GetRentalHistory"/> is invoked.
        /// </summary>
        protected virtual IInterventionHandler<GetRentalHistoryRequestParameters, GetRentalHistoryResult> GetRentalHistoryInterventionHandler { get; }
        /// <summary>
        /// Gets the intervention handler for <see cref="IRentalService.GetRentedItems"/>.
        /// When this property returns null, <see cref="DecoratingRentalService.GetRentedItems"/> is invoked.
        /// </summary>
        protected virtual IInterventionHandler<GetRentedItemsRequestParameters, GetRentedItemsResult> GetRentedItemsInterventionHandler { get; }
        /// <summary>
        /// Gets the intervention handler for <see cref="IRentalService.ItemRental"/>.
        /// When this property returns null, <see cref="DecoratingRentalService.ItemRental"/> is invoked.
        /// </summary>
        protected virtual IInterventionHandler<ItemRentalRequestParameters, ItemRentalResult> ItemRentalInterventionHandler { get; }

        /// <inheritdoc />
        protected override Task<GetRentalHistoryResult> GetRentalHistory(GetRentalHistoryRequestParameters requestParameters, CancellationToken? token)
        {
            // The decorated service's method is passed as a delegate, so it runs only if the
            // intervention logic chooses to continue; the handler may end the call early or change
            // the outcome.
            return Intervention.TryPerformOperationWithIntervention<GetRentalHistoryRequestParameters, GetRentalHistoryResult>(requestParameters, GetRentalHistoryInterventionHandler, DecoratedRentalService.GetRentalHistory, token);
        }

        /// <inheritdoc />
        protected override Task<GetRentedItemsResult> GetRentedItems(GetRentedItemsRequestParameters requestParameters, CancellationToken? token)
        {
            // The generic arguments are given explicitly so the method group binds to the intended
            // delegate type.
            return Intervention.TryPerformOperationWithIntervention<GetRentedItemsRequestParameters, GetRentedItemsResult>(requestParameters, GetRentedItemsInterventionHandler, DecoratedRentalService.GetRentedItems, token);
        }

        /// <inheritdoc />
        protected override Task<ItemRentalResult> ItemRental(ItemRentalRequestParameters requestParameters, CancellationToken? token)
        {
            // The caller's token is handed to the intervention logic together with the handler and
            // the fallback operation.
            return Intervention.TryPerformOperationWithIntervention<ItemRentalRequestParameters, ItemRentalResult>(requestParameters, ItemRentalInterventionHandler, DecoratedRentalService.ItemRental, token);
        }
    }
}
