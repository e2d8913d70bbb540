/*
 * Keeps the circuit status in one field: the constructor sets it (Closed unless told otherwise),
 * and CloseCircuit and OpenCircuit overwrite it with Closed or Open.
 */
namespace Bellelin.Core.CircuitBreaker
{
	public class StatefulCircuitBreaker : BaseCircuitBreaker
	{
		CircuitStatus _CurrentCircuitStatus;

		public StatefulCircuitBreaker(CircuitStatus initialCircuitStatus = CircuitStatus.Closed)
		{
			_CurrentCircuitStatus = initialCircuitStatus;
		}


		protected override CircuitStatus CurrentCircuitStatus
		{
			get { return _CurrentCircuitStatus; }
		}

		protected override void CloseCircuit()
		{
			_CurrentCircuitStatus = CircuitStatus.Closed;
		}

		protected override void OpenCircuit()
		{
			_CurrentCircuitStatus = CircuitStatus.Open;
		}
	}
}
