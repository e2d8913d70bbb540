/*
 * Abstract base for swimlane services: the public interface call is routed to a protected abstract
 * method that each subclass supplies.
 */
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public abstract class BaseNte2SwimlaneService : INte2SwimlaneService
    {
        protected abstract Task<GetNte2SwimlaneResult> GetNte2Swimlane(GetNte2SwimlaneRequestParameters requestParameters, CancellationToken? cancellationToken);
        /// <summary>
        /// Explicit implementation, so callers reach the operation only through an
        /// INte2SwimlaneService reference. The returned task is handed back without awaiting.
        /// </summary>
        Task<GetNte2SwimlaneResult> INte2SwimlaneService.GetNte2Swimlane(GetNte2SwimlaneRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return GetNte2Swimlane(requestParameters, cancellationToken);
        }
    }
}
