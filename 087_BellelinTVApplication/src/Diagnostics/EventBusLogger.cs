/*
 * Base class for the message-bus logging decorators, holding a string log service and a time
 * service. Its Log helper reads the current time and writes one line per message, so subclasses
 * only build the message text.
 */
#region References

using Bellelin.Core.Diagnostics.TaskBased;
using Bellelin.Core.Time.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

#endregion

namespace Bellelin.TV.Application.Diagnostics
{
    public class EventBusLogger
    {

        #region Properties

        protected virtual ILogService<string> LogService { get; }

        protected virtual ITimeService TimeService { get; }

        #endregion

        #region Constructors

        public EventBusLogger(ILogService<string> logService, ITimeService timeService)
        {
            if (logService == null) throw new ArgumentNullException("logService");
            if (timeService == null) throw new ArgumentNullException("timeService");

            LogService = logService;
            TimeService = timeService;
        }

        #endregion

        #region Methods

        protected virtual async Task Log(string message, CancellationToken? cancellationToken)
        {
            var now = await TimeService.GetCurrentTime(null).ConfigureAwait(false);
            // Each entry is a timestamp in year/month/day hour:minute:second.millisecond form with
            // a 24-hour clock, inside square brackets, then "MessageBus: ", the message and a CRLF
            // line ending.
            await LogService.Log("[" + now.ToString("yyyy/MM/dd HH:mm:ss.fff") + "] MessageBus: " + message + "\r\n", null).ConfigureAwait(false);
        }

        #endregion

    }
}
