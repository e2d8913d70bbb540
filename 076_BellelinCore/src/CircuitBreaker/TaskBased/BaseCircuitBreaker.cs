/*
 * Task-based counterpart of the synchronous base class: each explicit ICircuitBreaker member
 * passes its optional cancellation token, unchanged, to a protected abstract method and returns
 * that method's task as is.
 */
namespace Bellelin.Core.CircuitBreaker.TaskBased
{
	using System.Threading;
	using System.Threading.Tasks;

	public abstract class BaseCircuitBreaker : ICircuitBreaker
	{
		/// <summary>
		/// A null token is passed through too, and honouring it is left to the implementation.
		/// </summary>
		protected abstract Task<CircuitStatus> GetCurrentCircuitStatus(CancellationToken? cancellationToken);

		protected abstract Task CloseCircuit(CancellationToken? cancellationToken);

		protected abstract Task OpenCircuit(CancellationToken? cancellationToken);


		Task<CircuitStatus> ICircuitBreaker.GetCurrentCircuitStatus(CancellationToken? cancellationToken)
		{
			return GetCurrentCircuitStatus(cancellationToken);
		}

		Task ICircuitBreaker.CloseCircuit(CancellationToken? cancellationToken)
		{
			return CloseCircuit(cancellationToken);
		}

		Task ICircuitBreaker.OpenCircuit(CancellationToken? cancellationToken)
		{
			return OpenCircuit(cancellationToken);
		}
	}
}
