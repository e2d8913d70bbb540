using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.AVR.Bridge.TaskBased
{
	/// <summary>
	///     Interface for the LogService.
	/// </summary>
	public interface ILogService
	{
		/// <summary>
		///     Log a message.
		/// </summary>
		/// <param name="requestParameters">
		///     The LogMessageRequestParameters instance containing the parameters considered mandatory for the request to be performed.
		/// </param>
		/// <param name="cancellationToken">
		///     The cancellation token to cancel operation.
		/// </param>
		/// <returns>
		///     LogMessageResult instance containing the information about success or failure of the request as well as other relevant information.
		/// </returns>
		Task<SDK.Services.TaskBased.LogMessageResult> LogMessage(SDK.Services.TaskBased.LogMessageRequestParameters requestParameters, CancellationToken? cancellationToken = null);
	}
}
