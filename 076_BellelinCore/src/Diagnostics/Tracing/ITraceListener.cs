/*
 * Receives OperationTrace reports one at a time through a synchronous call.
 */
namespace Bellelin.Core.Diagnostics.Tracing
{
    public interface ITraceListener
    {
        void                                ReportTrace(OperationTrace operationTrace);
    }
}
