/*
 * Synchronous breaker: open or close the circuit and read its current status.
 */
namespace Bellelin.Core.CircuitBreaker
{
    public interface ICircuitBreaker
    {
        void OpenCircuit();
        void CloseCircuit();

        CircuitStatus CurrentCircuitStatus { get; }
    }
}
