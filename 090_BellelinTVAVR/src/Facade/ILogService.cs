using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.AVR.Facade
{
	using Core = Bellelin.Core;
	using Model = Bellelin.TV.AVR.SDK.Model;
	/// <summary>
	///     Interface for an object wrapping the LogService from TV.AVR.SDK, adding local queue options.
	/// </summary>
	public interface ILogService
	{
		/// <summary>
		///     Log a message.
		/// </summary>
		/// <param name="message">
		///     The messae instance to log.
		/// </param>
		/// <param name="cancellationToken">
		///     The cancellation token to cancel operation.
		/// </param>
		/// <returns>
		///     LogMessageResult instance containing the information about success or failure of the request as well as other relevant information.
		/// </returns>
		Task<ILogMessageResult> LogMessage(Model.BaseAVRMessage message, CancellationToken? cancellationToken = null);
	}

	/// <summary>
	///     Interface for log message result to contain on LogMessageResults returned to the higher levels.
	/// </summary>
	public interface ILogMessageResult
	{
		/// <summary>
		///     The Reason for the error - Null if the request completed with success.
		/// </summary>
		Core.IError Error { get; }

		/// <summary>
		///     Indicates if the request completed with success or not.
		/// </summary>
		bool IsSuccess { get; }
	}
}
