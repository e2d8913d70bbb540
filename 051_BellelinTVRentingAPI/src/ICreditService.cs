/*
 * Exposes one asynchronous query that returns a customer's credits inside a result reporting
 * success or error.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Renting.API
{
    public interface ICreditService
    {
        Task<IResult<IEnumerable<ICredit>>> GetCredits(ICustomer customer, CancellationToken? cancellationToken = null);
    }
}
