using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using Bellelin.Core.Identification;
namespace Bellelin.TV.Renting.API
{
    /// <summary>
    /// The <see cref="IRentService"/> interface describes a regular service that provides rental details.
    /// </summary>
    public interface IRentService
    {
        /// <summary>
        /// Gets the current and future <see cref="IRental" />s for a given <see cref="ICustomer" />.
        /// </summary>
        /// <param name="customer">The customer.</param>
        /// <param name="filter">The filter.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>An awaitable <see cref="Task"/> with an <see cref="IResult{TResult}"/> with a range of <see cref="IRental"/>.</returns>
        Task<IResult<IEnumerable<IRental>>> GetRentals(ICustomer customer, RentalFilter filter = null, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Gets an awaitable task that returns all the rentable offers.
        /// </summary>
        /// <param name="item">The content to rent.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>An awaitable <see cref="Task"/> with an <see cref="IResult{TResult}"/> with a range of <see cref="IRentOffer"/>.</returns>
        [System.Obsolete("2020/04/02: Use the IRentService.GetRentOffers(IEnumerable{IRentItemId}, RentalFilter, CancellationToken?) instead.")]
        Task<IResult<IEnumerable<IRentOffer>>> GetRentOffers(IRentItem item, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Gets an awaitable task that returns rentable offers for the specified rentable items.
        /// </summary>
        /// <param name="itemIds">The content to rent.</param>
        /// <param name="filter">The filter.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>An awaitable <see cref="Task"/> with an <see cref="IResult{TResult}"/> with a range of <see cref="IRentOffer"/>.</returns>
        Task<IResult<IEnumerable<IRentOffer>>> GetRentOffers(IEnumerable<IRentItemId> itemIds, RentalFilter filter = null, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Asynchronously rents the specified <see cref="IRentItem" />, using the supplied <see cref="IPrice"/>, for a certain <see cref="ICustomer" />.
        /// </summary>
        /// <param name="customer">The <see cref="ICustomer" /> that plans to rent a specific <see cref="IRentItem" />.</param>
        /// <param name="rentOffer">The rent offer.</param>
        /// <param name="payment">The payment.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>An awaitable <see cref="Task"/> with an <see cref="IResult{TResult}"/> and either an <see cref="IRental"/> or <c>null</c>.</returns>
        Task<IResult<IRental>> Rent(ICustomer customer, IRentOffer rentOffer, IPrice payment, CancellationToken? cancellationToken = null);
    }
}
