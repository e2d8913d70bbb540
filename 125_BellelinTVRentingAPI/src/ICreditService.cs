using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Identification;

namespace Bellelin.TV.Renting.API
{
    /// <summary>
    /// The <see cref="ICreditService"/> interface describes a regular service that provides <see cref="ICredit"/> details.
    /// </summary>
    public interface ICreditService
    {
        /// <summary>
        /// Gets the currently available <see cref="ICredit"/> instances for the specified <see cref="ICustomer"/>.
        /// </summary>
        /// <param name="customer">The customer.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>An awaitable <see cref="Task"/> with an <see cref="IResult{TResult}"/> with a range of <see cref="ICredit"/> instances.</returns>
        Task<IResult<IEnumerable<ICredit>>> GetCredits(ICustomer customer, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Gets the currently available <see cref="ICredit"/> instances for the <see cref="ICustomer"/> that can be used to acquire the specified <see cref="IRentItem{TPriceInfo,TContentDescriptor}" />.
        /// </summary>
        /// <param name="customer">The customer.</param>
        /// <param name="item">The item.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>
        /// An awaitable <see cref="Task" /> with an <see cref="IResult{TResult}" /> with a range of <see cref="ICredit" /> instances.
        /// </returns>
        [Obsolete("2020/04/02: Use the ICreditService.GetCredits(ICustomer, IEnumerable{IRentItemId}, CancellationToken?) instead.")]
        Task<IResult<IEnumerable<ICredit>>> GetCredits(ICustomer customer, IRentItem item, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Gets all the available credit for the supplied <see cref="ICustomer" /> that can be used to acquire the <see cref="IRentItem" /> with one of the specified <paramref name="itemIds"/>.
        /// </summary>
        /// <param name="customer">The customer.</param>
        /// <param name="itemIds">The item ids.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>An awaitable <see cref="Task" /> with an <see cref="IResult{TResult}" /> with a range of <see cref="ICredit" /> instances.</returns>
        /// <remarks>
        /// To make this work:
        ///		<list type="bullet">
        ///			<item>The <see cref="ICustomer" /> must have enough credits.</item>
        ///			<item>At least one of the supplied <see cref="IIdentifiable{IRentItemId}.Id" /> must be part of an <see cref="IRentOffer" /> this <see cref="ICustomer" /> is allowed to buy.</item>
        ///		</list>
        /// </remarks>
        Task<IResult<IDictionary<IRentItemId, IEnumerable<ICredit>>>> GetCredits(ICustomer customer, IEnumerable<IRentItemId> itemIds, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Gets the currently available <see cref="ICredit" /> instances for the <see cref="ICustomer" /> that can be used to acquire the specified item in the specified category.
        /// </summary>
        /// <param name="customer">The customer.</param>
        /// <param name="categoryId">The <see cref="IRentItem" /> category.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>An awaitable <see cref="Task" /> with an <see cref="IResult{TResult}" /> with a range of <see cref="ICredit" /> instances.</returns>
        Task<IResult<IEnumerable<ICredit>>> GetCredits(ICustomer customer, IIdentifiable<string> categoryId, CancellationToken? cancellationToken = null);
    }
}
