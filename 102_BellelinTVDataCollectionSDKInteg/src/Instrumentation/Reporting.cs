using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Instrumentation.Reporting
{
	/// <summary>
	/// An instrumentation message: something the app reports (playout, recording, download, app lifecycle), with the
	/// point in the UI it was invoked from and what triggered it.
	/// </summary>
	public abstract class BaseMessage
	{
		protected BaseMessage(UIInvocationPoint invocationPointInTheUI, MessageTrigger messageTrigger)
		{
			InvocationPointInTheUI = invocationPointInTheUI;
			MessageTrigger = messageTrigger;
		}

		public UIInvocationPoint InvocationPointInTheUI { get; }

		public MessageTrigger MessageTrigger { get; }
	}

	/// <summary>
	/// Reports instrumentation messages.
	/// </summary>
	public interface IReportingService
	{
		Task Report(BaseMessage message, CancellationToken? cancellationToken = null);
	}

	/// <summary>
	/// Base of the reporting services: the public entry point hands every message to the implementation's Report.
	/// </summary>
	public abstract class BaseReportingService : IReportingService
	{
		Task IReportingService.Report(BaseMessage message, CancellationToken? cancellationToken) => Report(message, cancellationToken);

		protected abstract Task Report(BaseMessage eventToReport, CancellationToken? cancellationToken);
	}
}
