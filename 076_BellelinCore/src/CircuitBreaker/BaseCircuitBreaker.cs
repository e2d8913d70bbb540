/*
 * Routes each explicit ICircuitBreaker member to a protected abstract one, so subclasses supply
 * the status and the open and close behaviour while callers reach them only through the interface.
 */
namespace Bellelin.Core.CircuitBreaker
{
	public abstract class BaseCircuitBreaker : ICircuitBreaker
	{
		protected abstract CircuitStatus CurrentCircuitStatus { get; }

		protected abstract void CloseCircuit();

		protected abstract void OpenCircuit();


		CircuitStatus ICircuitBreaker.CurrentCircuitStatus
		{
			get { return CurrentCircuitStatus; }
		}

		void ICircuitBreaker.CloseCircuit()
		{
			CloseCircuit();
		}

		void ICircuitBreaker.OpenCircuit()
		{
			OpenCircuit();
		}
	}
}
