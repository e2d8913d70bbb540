/*
 * Declares three asynchronous rental operations: listing a customer's rentals narrowed by a
 * filter, listing the offers for an item, and renting an offer for a chosen payment. Each wraps
 * its outcome in a result with a success flag and error, and takes an optional cancellation token.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Renting.API
{
    /// <summary>
    /// Defines the API for a rent service.
    /// </summary>
    public interface IRentService
    {
        Task<IResult<IEnumerable<IRental>>> GetRentals(ICustomer customer, RentalFilter filter, CancellationToken? cancellationToken = null);

        Task<IResult<IEnumerable<IRentOffer>>> GetRentOffers(IRentItem item, CancellationToken? cancellationToken = null);

        Task<IResult<IRental>> Rent(ICustomer customer, IRentOffer rentOffer, IPrice payment, CancellationToken? cancellationToken = null);
    }
}
