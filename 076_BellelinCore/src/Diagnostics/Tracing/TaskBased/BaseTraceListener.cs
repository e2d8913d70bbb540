/*
 * A base for task-based listeners. The explicit interface method forwards to a protected abstract
 * ReportTrace, so subclasses implement reporting without exposing it as a public member.
 */
using System.Threading;
using System.Threading.Tasks;
using Tuple = System.Tuple;

namespace Bellelin.Core.Diagnostics.Tracing.TaskBased
{
	public abstract class BaseTraceListener :
		ITraceListener
	{
		protected abstract Task ReportTrace(OperationTrace operationTrace, CancellationToken? cancellationToken);

		Task ITraceListener.ReportTrace(OperationTrace operationTrace, CancellationToken? cancellationToken)
		{
			return this.ReportTrace(operationTrace, cancellationToken);
		}
	}
}
