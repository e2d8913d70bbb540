using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.AVR.Bridge.TaskBased
{
	/// <summary>
	///     Bridge of the LogService.
	/// </summary>
	internal class LogServiceBridge : BaseLogService
	{
		/// <summary>
		///     Constructor
		/// </summary>
		public LogServiceBridge(SDK.Services.TaskBased.LogService logService)
		{
			// The wrapped SDK service is required and is checked here once, so LogMessage can call
			// it without a null check.
			LogService = logService ?? throw new ArgumentNullException(nameof(logService));
		}

		#region Bridged service

		/// <summary>
		///     The embedded object being bridged.
		/// </summary>
		protected SDK.Services.TaskBased.LogService LogService { get; }

		#endregion
		#region BaseLogService implementation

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
		protected override Task<SDK.Services.TaskBased.LogMessageResult> LogMessage(SDK.Services.TaskBased.LogMessageRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			// This is a straight pass-through; the result, including its HTTP response, comes back
			// unaltered, and any status rewriting is the job of a decorator.
			return LogService.LogMessage(requestParameters, cancellationToken);
		}

		#endregion
	}
}
