/*
 * Routes each rental operation to an IRentService chosen by a component selector on every call.
 * The explicit interface members replace a missing cancellation token with CancellationToken.None
 * and hand off to the matching inner method. Each inner method reads the selector's Result and
 * invokes the same operation on the chosen service. All of them are protected virtual except the
 * multi-item offer lookup, which is private.
 */
namespace Bellelin.TV.Renting.Implementation
{
    using Bellelin.Core.ComponentSelection.TaskBased;
    using Renting.API;
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    [Obsolete("2020/04/02: Will be removed in the near future.")]
    public class DispatchingRentService : IRentService
    {
        public DispatchingRentService(IComponentSelector<IRentService> componentSelector)
        {
            // Rejecting a null selector up front lets the dispatch methods below use
            // ComponentSelector directly.
            ComponentSelector = componentSelector ?? throw new ArgumentNullException(nameof(componentSelector));
        }

        protected virtual IComponentSelector<IRentService> ComponentSelector { get; }

        protected virtual Task<IResult<IEnumerable<IRental>>> GetRentals(ICustomer customer, RentalFilter filter, CancellationToken cancellationToken )
        {
            // Unlike the credit dispatcher, the selection and its Result are dereferenced without
            // null-conditional access, so a null selection throws NullReferenceException here
            // rather than yielding a null task.
            return ComponentSelector.SelectComponent().Result.GetRentals(customer, filter, cancellationToken);
        }

        [Obsolete("2020/04/02: Will be removed in the near future.")]
        protected virtual Task<IResult<IEnumerable<IRentOffer>>> GetRentOffers(IRentItem item, CancellationToken cancellationToken)
        {
            return ComponentSelector.SelectComponent().Result.GetRentOffers(item, cancellationToken);
        }

        /// <summary>
        /// Being private and non-virtual, this overload cannot be overridden by subclasses; its
        /// only caller always passes a non-null token, even though the parameter is nullable.
        /// </summary>
        private Task<IResult<IEnumerable<IRentOffer>>> GetRentOffers(IEnumerable<IRentItemId> itemIds, RentalFilter filter, CancellationToken? cancellationToken)
        {
            return ComponentSelector.SelectComponent().Result.GetRentOffers(itemIds, filter, cancellationToken);
        }

        protected virtual Task<IResult<IRental>> Rent(ICustomer customer, IRentOffer rentOffer, IPrice payment, CancellationToken cancellationToken)
        {
            return ComponentSelector.SelectComponent().Result.Rent(customer, rentOffer, payment, cancellationToken);
        }

        Task<IResult<IEnumerable<IRental>>> IRentService.GetRentals(ICustomer customer, RentalFilter filter, CancellationToken? cancellationToken)
        {
            return GetRentals(customer, filter, cancellationToken ?? CancellationToken.None);
        }

        Task<IResult<IEnumerable<IRentOffer>>> IRentService.GetRentOffers(IRentItem item, CancellationToken? cancellationToken)
        {
            return GetRentOffers(item, cancellationToken ?? CancellationToken.None);
        }

        Task<IResult<IEnumerable<IRentOffer>>> IRentService.GetRentOffers(IEnumerable<IRentItemId> itemIds, RentalFilter filter, CancellationToken? cancellationToken)
        {
            return GetRentOffers(itemIds, filter, cancellationToken ?? CancellationToken.None);
        }

        Task<IResult<IRental>> IRentService.Rent(ICustomer customer, IRentOffer rentOffer, IPrice payment, CancellationToken? cancellationToken)
        {
            // Selection runs again for this call, so the service that performs the rental can
            // differ from the one that returned the offer, unless the selector keeps returning the
            // same component.
            return Rent(customer, rentOffer, payment, cancellationToken ?? CancellationToken.None);
        }
    }
}
