using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.AVR.Facade
{
	/// <summary>
	///     Interface for a flushable object.
	/// </summary>
	public interface IFlushable
	{
		/// <summary>
		///     Flushes the remaining bufferes.
		/// </summary>
		/// <param name="cancellationToken">
		///     The CancellationToken being used for the rest call.
		/// </param>
		/// <returns>
		///     The task being allocated for the execution of this action.
		/// </returns>
		Task Flush(CancellationToken? cancellationToken = null);
	}
}
