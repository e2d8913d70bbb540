/*
 * Finds the series a program belongs to; the cancellation token has no default.
 */
using Bellelin.TV.DomainModel;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModelServices
{
    public interface ISeriesService
    {
        Task<IDomainModelResult<ISeries>> GetSeries(IProgram program, CancellationToken? token);
    }
}
