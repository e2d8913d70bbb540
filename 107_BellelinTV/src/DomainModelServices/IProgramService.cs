/*
 * Fetches the airings of a given program; the cancellation token must be passed explicitly because
 * it has no default.
 */
using Bellelin.TV.DomainModel;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModelServices
{
    public interface IProgramService
    {
        Task<IDomainModelResult<IEnumerable<IAiring>>> GetAirings(IProgram program, CancellationToken? token);
    }
}
