using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.TV.Renting.API;

namespace Bellelin.TV.Renting.Implementation
{
	/// <summary>
	/// Represents a service to manage credit with a backend system.
	/// </summary>
	public class DispatchingCreditService : ICreditService
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="DispatchingCreditService" /> class.
		/// </summary>
		/// <param name="componentSelector">The component selector.</param>
		/// <exception cref="System.ArgumentNullException">componentSelector</exception>
		public DispatchingCreditService(IComponentSelector<ICreditService> componentSelector)
		{
			ComponentSelector = componentSelector ?? throw new System.ArgumentNullException(nameof(componentSelector));
		}

		/// <summary>
		/// Gets the component selector.
		/// </summary>
		/// <value>
		/// The component selector.
		/// </value>
		protected virtual IComponentSelector<ICreditService> ComponentSelector { get; }

		/// <summary>
		/// Gets all credits for the given customer.
		/// </summary>
		/// <param name="customer">The customer.</param>
		/// <param name="cancellationToken">The cancellation token.</param>
		/// <returns>
		/// The operation with the result if the operation was successful otherwise with an error containing the reason.
		/// </returns>
		protected virtual Task<IResult<IEnumerable<ICredit>>> GetCredits(ICustomer customer, CancellationToken cancellationToken)
		{
			// Blocks on the selector's task with .Result before forwarding, so selection runs
			// synchronously on the calling thread and a faulted selection throws an
			// AggregateException here instead of returning a faulted task.
			return ComponentSelector.SelectComponent().Result.GetCredits(customer, cancellationToken);
		}

		Task<IResult<IEnumerable<ICredit>>> ICreditService.GetCredits(ICustomer customer, CancellationToken? cancellationToken)
		{
			// A null token becomes CancellationToken.None, so the protected overload never
			// receives a null token.
			return GetCredits(customer, cancellationToken ?? CancellationToken.None);
		}
	}
}
