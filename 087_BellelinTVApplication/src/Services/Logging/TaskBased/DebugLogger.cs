/*
 * Accepts string log messages through ILogService and discards them: Log finishes at once with a
 * completed task, and subclasses may override it to write somewhere.
 */
namespace Bellelin.TV.Application.Services.Logging.TaskBased
{
	#region Using Directives

using Bellelin.Core.Diagnostics.TaskBased;
using System.Threading;
using System.Threading.Tasks;

#endregion

	public class DebugLogger : ILogService<string>
	{
		#region Methods

		protected virtual Task Log(string message, CancellationToken? cancellationToken)
		{
			return Task.CompletedTask;
		}

		#endregion

		#region ILogService<string> Members

		Task ILogService<string>.Log(string context, CancellationToken? token) => Log(context, token);

		#endregion
	}
}
