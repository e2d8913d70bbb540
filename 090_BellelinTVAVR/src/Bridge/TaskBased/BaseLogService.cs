using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.AVR.Bridge.TaskBased
{
	/// <summary>
	///     Base LogService class.
	/// </summary>
	internal abstract class BaseLogService : ILogService
	{
		#region Log message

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
		protected abstract Task<SDK.Services.TaskBased.LogMessageResult> LogMessage(SDK.Services.TaskBased.LogMessageRequestParameters requestParameters,
		                                                                     CancellationToken? cancellationToken);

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
		Task<SDK.Services.TaskBased.LogMessageResult> ILogService.LogMessage(SDK.Services.TaskBased.LogMessageRequestParameters requestParameters,
		                                                              CancellationToken? cancellationToken)
		{
			// The explicit interface member only forwards to the protected abstract method, so
			// subclasses supply the behaviour without exposing LogMessage publicly. Parameters and
			// the token are passed through unchanged, and any validation is left to the override.
			return LogMessage(requestParameters, cancellationToken);
		}

		#endregion
	}
}
