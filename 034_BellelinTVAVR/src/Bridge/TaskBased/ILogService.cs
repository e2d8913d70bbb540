/*
 * Asynchronous contract that sends log request parameters, with an optional cancellation token,
 * and yields a LogMessageResult.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.AVR.SDK.Services.TaskBased;

namespace Bellelin.TV.AVR.Bridge.TaskBased
{
    public interface ILogService
    {
        Task<LogMessageResult> LogMessage(LogMessageRequestParameters requestParameters, CancellationToken? cancellationToken = null);
    }
}
