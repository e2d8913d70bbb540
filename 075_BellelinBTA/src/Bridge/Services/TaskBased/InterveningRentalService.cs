using Bellelin.BTA.Services;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Implementation of <see cref="IRentalService"/> that intervenes when calling one of the 
    /// methods of the <see cref="IRentalService"/> interface.
    /// </summary>
    public class InterveningRentalService : DecoratingRentalService
    {
        /// <summary>
        /// Creates a new instance of <see cref="InterveningRentalService"/>
        /// </summary>
        /// <param name="objectToDecorate"><see cref="IRentalService"/> object to decorate</param>
        /// <param name="getRentalHistoryInterventionHandler">Intervention handler for <see cref="IRentalService.GetRentalHistory(GetRentalHistoryRequestParameters, CancellationToken?)"/></param>
        /// <param name="getRentedItemsInterventionHandler">Intervention handler for <see cref="IRentalService.GetRentedItems(GetRentedItemsRequestParameters, CancellationToken?)"/></param>
        /// <param name="itemRentalInterventionHandler">Intervention handler for <see cref="IRentalService.ItemRental(ItemRentalRequestParameters, CancellationToken?)"/></param>
        public InterveningRentalService(IRentalService objectToDecorate,
                            IInterventionHandler<GetRentalHistoryRequestParameters, GetRentalHistoryResult> getRentalHistoryInterventionHandler = null,
                            IInterventionHandler<GetRentedItemsRequestParameters, GetRentedItemsResult> getRentedItemsInterventionHandler = null,
                            IInterventionHandler<ItemRentalRequestParameters, ItemRentalResult> itemRentalInterventionHandler = null)
            : base(objectToDecorate)
        {
            // Any handler may be left null. The property is then null, and it is passed as is to
            // Intervention.TryPerformOperationWithIntervention, so how a call behaves without a
            // handler depends on that helper and not on this class.
            GetRentalHistoryInterventionHandler = getRentalHistoryInterventionHandler;
            GetRentedItemsInterventionHandler = getRentedItemsInterventionHandler;
            ItemRentalInterventionHandler = itemRentalInterventionHandler;
        }

        /// <inheritdoc cref="GetRentalHistoryRequestParameters"/>
        protected virtual IInterventionHandler<GetRentalHistoryRequestParameters, GetRentalHistoryResult> GetRentalHistoryInterventionHandler { get; }

        /// <inheritdoc cref="GetRentedItemsRequestParameters"/>
        protected virtual IInterventionHandler<GetRentedItemsRequestParameters, GetRentedItemsResult> GetRentedItemsInterventionHandler { get; }

        /// <inheritdoc cref="ItemRentalRequestParameters"/>
        protected virtual IInterventionHandler<ItemRentalRequestParameters, ItemRentalResult> ItemRentalInterventionHandler { get; }

        /// <summary>
        /// Invokes <see cref="IRentalService.GetRentalHistory(GetRentalHistoryRequestParameters, CancellationToken?)"/> of the decorated <see cref="IRentalService"/> object, intervening if possible.
        /// </summary>
        /// <param name="requestParameters">Request parameters</param>
        /// <param name="token">Cancellation token</param>
        /// <returns>The result of the request</returns>
        protected override Task<GetRentalHistoryResult> GetRentalHistory(GetRentalHistoryRequestParameters requestParameters, CancellationToken? token)
        {
            // The decorated service's method is passed as a method group and not invoked here.
            // This lets the intervention helper choose whether the underlying call runs. The token
            // is passed along unchanged, including when it is null.
            return Intervention.TryPerformOperationWithIntervention(requestParameters, GetRentalHistoryInterventionHandler, DecoratedRentalService.GetRentalHistory, token);
        }

        /// <summary>
        /// Invokes <see cref="IRentalService.GetRentedItems(GetRentedItemsRequestParameters, CancellationToken?)"/> of the decorated <see cref="IRentalService"/> object, intervening if possible.
        /// </summary>
        /// <param name="requestParameters">Request parameters</param>
        /// <param name="token">Cancellation token</param>
        /// <returns>The result of the request</returns>
        protected override Task<GetRentedItemsResult> GetRentedItems(GetRentedItemsRequestParameters requestParameters, CancellationToken? token)
        {
            // Same pattern as GetRentalHistory. The handler decides, through the helper, whether
            // DecoratedRentalService.GetRentedItems is actually invoked.
            return Intervention.TryPerformOperationWithIntervention(requestParameters, GetRentedItemsInterventionHandler, DecoratedRentalService.GetRentedItems, token);
        }

        /// <summary>
        /// Invokes <see cref="IRentalService.ItemRental(ItemRentalRequestParameters, CancellationToken?)"/> of the decorated <see cref="IRentalService"/> object, intervening if possible.
        /// </summary>
        /// <param name="requestParameters">Request parameters</param>
        /// <param name="token">Cancellation token</param>
        /// <returns>The result of the request</returns>
        protected override Task<ItemRentalResult> ItemRental(ItemRentalRequestParameters requestParameters, CancellationToken? token)
        {
            // ItemRental goes through the same helper. An intervening handler can therefore stand
            // in before a rental request reaches the decorated service.
            return Intervention.TryPerformOperationWithIntervention(requestParameters, ItemRentalInterventionHandler, DecoratedRentalService.ItemRental, token);
        }
    }
}
