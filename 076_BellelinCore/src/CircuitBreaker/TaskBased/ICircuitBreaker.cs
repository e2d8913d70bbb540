/*
 * Task-returning breaker whose methods take a nullable token with no default, so callers must pass
 * one, possibly null.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.CircuitBreaker.TaskBased {
    public interface ICircuitBreaker {
        Task OpenCircuit(CancellationToken? cancellationToken);
        Task CloseCircuit(CancellationToken? cancellationToken);

        Task<CircuitStatus> GetCurrentCircuitStatus(CancellationToken? cancellationToken);
    }
}
