/*
 * Facade contract: logs one BaseAVRMessage asynchronously and yields an ILogMessageResult, with
 * optional cancellation.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.AVR.SDK.Model;

namespace Bellelin.TV.AVR.Facade
{
    public interface ILogService
    {
        Task<ILogMessageResult> LogMessage(BaseAVRMessage message, CancellationToken? cancellationToken = null);
    }
}
