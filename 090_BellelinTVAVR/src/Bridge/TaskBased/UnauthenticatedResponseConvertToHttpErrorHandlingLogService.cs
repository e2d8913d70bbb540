using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.AVR.Bridge.TaskBased
{
	/// <summary>
	///     This UnauthenticatedResponseConvertToHttpErrorHandlingLogService decorator changes the response's HTTP status code into forbidden in case it received
	///     content type indicating HTML.
	/// </summary>
	internal class UnauthenticatedResponseConvertToHttpErrorHandlingLogService : UnauthenticatedResponseConvertToHttpErrorHandlingService<ILogService>, ILogService
	{
		/// <summary>
		///     Constructor.
		/// </summary>
		/// <param name="decoratedService">The service to be decorated</param>
		public UnauthenticatedResponseConvertToHttpErrorHandlingLogService(ILogService decoratedService) : base(decoratedService) { }

		#region ILogService Members

		/// <summary>
		///     Log a message.
		///     If the received message's HTML, it will convert it to 403, HTTP error.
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
		async Task<SDK.Services.TaskBased.LogMessageResult> ILogService.LogMessage(SDK.Services.TaskBased.LogMessageRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			// ConfigureAwait(false) lets the rest of the method run without returning to the
			// caller's context.
			SDK.Services.TaskBased.LogMessageResult result = await DecoratedObject.LogMessage(requestParameters, cancellationToken).ConfigureAwait(false);
			// The status is rewritten on the same response object that is returned, so callers see
			// 403 instead of a success whose body is an HTML page. A null result would throw here.
			HandleUnauthenticatedResponse(result.Response);
			return result;
		}

		#endregion
	}
}
