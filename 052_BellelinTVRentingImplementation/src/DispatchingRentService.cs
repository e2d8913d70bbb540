using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.TV.Renting.API;

namespace Bellelin.TV.Renting.Implementation
{
	/// <summary>
	/// Represents a service to manage renting with a backend system.
	/// </summary>
	public class DispatchingRentService : IRentService
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="DispatchingRentService" /> class.
		/// </summary>
		/// <param name="componentSelector">The component selector.</param>
		/// <exception cref="System.ArgumentNullException">componentSelector</exception>
		public DispatchingRentService(IComponentSelector<IRentService> componentSelector)
		{
			ComponentSelector = componentSelector ?? throw new System.ArgumentNullException(nameof(componentSelector));
		}

		/// <summary>
		/// Gets the component selector.
		/// </summary>
		/// <value>
		/// The component selector.
		/// </value>
		protected virtual IComponentSelector<IRentService> ComponentSelector { get; }

		/// <summary>
		/// Gets all rentals using the given filter.
		/// </summary>
		/// <param name="customer">The customer.</param>
		/// <param name="filter">The filter.</param>
		/// <param name="cancellationToken">The cancellation token.</param>
		/// <returns>
		/// The operation with the result if the operation was successful otherwise with an error containing the reason.
		/// </returns>
		protected virtual Task<IResult<IEnumerable<IRental>>> GetRentals(ICustomer customer, RentalFilter filter, CancellationToken cancellationToken)
		{
			// Each call selects the backend anew and blocks on .Result until selection completes;
			// a failed selection surfaces as an AggregateException thrown synchronously, not as a
			// faulted task.
			return ComponentSelector.SelectComponent().Result.GetRentals(customer, filter, cancellationToken);
		}

		/// <summary>
		/// Gets the rent options for the given <see cref="IRentItem"/>.
		/// </summary>
		/// <param name="item">The item.</param>
		/// <param name="cancellationToken">The cancellation token.</param>
		/// <returns>
		/// The operation with the result if the operation was successful otherwise with an error containing the reason.
		/// </returns>
		protected virtual Task<IResult<IEnumerable<IRentOffer>>> GetRentOffers(IRentItem item, CancellationToken cancellationToken)
		{
			// Selection happens per call, so two calls in a row may reach different backends if
			// the selector's choice changes between them.
			return ComponentSelector.SelectComponent().Result.GetRentOffers(item, cancellationToken);
		}

		/// <summary>
		/// Rents the specified <paramref name="rentOffer"/>.
		/// </summary>
		/// <param name="customer">The customer who wants to rent the item.</param>
		/// <param name="rentOffer">The offer.</param>
		/// <param name="payment">The payment for the rent.</param>
		/// <param name="cancellationToken">The cancellation token.</param>
		/// <returns>
		/// The operation with the result if the operation was successful otherwise with an error containing the reason.
		/// </returns>
		protected virtual Task<IResult<IRental>> Rent(ICustomer customer, IRentOffer rentOffer, IPrice payment, CancellationToken cancellationToken)
		{
			// The offer and payment are forwarded unchecked; whatever the selected backend does
			// with them decides the outcome.
			return ComponentSelector.SelectComponent().Result.Rent(customer, rentOffer, payment, cancellationToken);
		}

		Task<IResult<IEnumerable<IRental>>> IRentService.GetRentals(ICustomer customer, RentalFilter filter, CancellationToken? cancellationToken)
		{
			// The interface accepts a nullable token; null is turned into CancellationToken.None
			// so the virtual overloads can rely on a real token.
			return GetRentals(customer, filter, cancellationToken ?? CancellationToken.None);
		}

		Task<IResult<IEnumerable<IRentOffer>>> IRentService.GetRentOffers(IRentItem item, CancellationToken? cancellationToken)
		{
			return GetRentOffers(item, cancellationToken ?? CancellationToken.None);
		}

		Task<IResult<IRental>> IRentService.Rent(ICustomer customer, IRentOffer rentOffer, IPrice payment, CancellationToken? cancellationToken)
		{
			return Rent(customer, rentOffer, payment, cancellationToken ?? CancellationToken.None);
		}
	}
}
