/*
 * This is the asynchronous trace listener: ReportTrace returns a Task and takes an optional
 * nullable cancellation token that defaults to null.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Diagnostics.Tracing.TaskBased
{
    public interface ITraceListener
    {
        Task                                ReportTrace(OperationTrace operationTrace, CancellationToken? cancellationToken = null);
    }
}
