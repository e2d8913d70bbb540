/*
 * Lets a task-based trace listener stand in where a synchronous listener is expected. Each
 * synchronous report runs the async listener's ReportTrace and blocks until it finishes, scheduled
 * according to the chosen mode. The one-argument constructor schedules the work on the calling
 * thread.
 */
using System;
using Bellelin.Core.TaskBased;
using Tuple = System.Tuple;

namespace Bellelin.Core.Diagnostics.Tracing.TaskBased
{
	public class AsyncToSyncTraceListenerAdapter :
		Bellelin.Core.Diagnostics.Tracing.BaseTraceListener
	{
		public AsyncToSyncTraceListenerAdapter(ITraceListener asyncTraceListenerToAdapt, AsyncToSyncAdapter.ScheduleMode scheduleMode)
		{
			this.AsyncTraceListener = asyncTraceListenerToAdapt ?? throw new ArgumentNullException(nameof(asyncTraceListenerToAdapt));
			this.ScheduleMode = scheduleMode;
		}

		public AsyncToSyncTraceListenerAdapter(ITraceListener asyncTraceListenerToAdapt)
			: this(asyncTraceListenerToAdapt, AsyncToSyncAdapter.ScheduleMode.OnCallingThread)
		{
		}

		protected ITraceListener AsyncTraceListener { get; }
		protected AsyncToSyncAdapter.ScheduleMode ScheduleMode { get; }

		protected override void ReportTrace(OperationTrace operationTrace)
		{
			// No cancellation token is passed, so the async report runs without a cancellation
			// signal.
			AsyncToSyncAdapter.RunSync(() => this.AsyncTraceListener.ReportTrace(operationTrace, null), this.ScheduleMode);
		}
	}
}
