/*
 * Routes ITraceListener.ReportTrace calls to a protected abstract ReportTrace that subclasses
 * implement.
 */
namespace Bellelin.Core.Diagnostics.Tracing {

    public abstract class BaseTraceListener : ITraceListener {

        protected abstract void ReportTrace(OperationTrace operationTrace);

        void ITraceListener.ReportTrace(OperationTrace operationTrace) {
            this.ReportTrace(operationTrace);
        }
    }
}
