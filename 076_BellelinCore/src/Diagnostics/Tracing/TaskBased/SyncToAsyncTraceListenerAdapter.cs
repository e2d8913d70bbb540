/*
 * Exposes a synchronous trace listener through the task-based interface. The report runs on the
 * caller's thread, and an already completed task is returned.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.TaskBased;
using Tuple = System.Tuple;

namespace Bellelin.Core.Diagnostics.Tracing.TaskBased
{
	public class SyncToAsyncTraceListenerAdapter :
		BaseTraceListener
	{
		public SyncToAsyncTraceListenerAdapter(Bellelin.Core.Diagnostics.Tracing.ITraceListener syncTraceListener)
		{
			this.SyncTraceListener = syncTraceListener ?? throw new ArgumentNullException(nameof(syncTraceListener));
		}

		protected virtual Bellelin.Core.Diagnostics.Tracing.ITraceListener SyncTraceListener { get; }

		protected override Task ReportTrace(OperationTrace operationTrace, CancellationToken? cancellationToken)
		{
			// The cancellation token is ignored. An exception from the synchronous listener is
			// thrown to the caller instead of being captured in the returned task.
			this.SyncTraceListener.ReportTrace(operationTrace);
			return Bellelin.Core.TaskBased.TaskExtensions.CompletedTask;
		}
	}
}
