/*
 * Base class for the message-bus logging decorators: it holds the log and time services and writes
 * one timestamped line per bus operation.
 */
using Microsoft.Practices.Prism.PubSubEvents;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Diagnostics.TaskBased;
using Bellelin.Core.PublishSubscribePattern;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.Threading.TaskBased;
using Bellelin.Core.Time.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Diagnostics
{
	public class EventBusLogger
	{
		protected virtual ILogService<string> LogService { get; }
		protected virtual ITimeService TimeService { get; }

		public EventBusLogger(ILogService<string> logService, ITimeService timeService)
		{
			LogService = logService ?? throw new ArgumentNullException(nameof(logService));
			TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
		}

		/// <summary>
		/// Gets the current time from the time service first, then logs a line of the form
		/// [yyyy/MM/dd HH:mm:ss.fff] MessageBus: message, ending with CRLF.
		/// </summary>
		protected virtual async Task Log(string message, CancellationToken? cancellationToken)
		{
			// ConfigureAwait(false) keeps both awaits from resuming on the caller's captured
			// context.
			DateTime timestamp = await TimeService.GetCurrentTime().ConfigureAwait(false);

			await LogService.Log($"[{timestamp.ToString("yyyy/MM/dd HH:mm:ss.fff")}] MessageBus: {message}\r\n").ConfigureAwait(false);
		}
	}
}
