/*
 * Reports each trace by serializing it to a string and passing that string to a task-based log
 * service, returning the service's task. When no serializer is supplied, a shared default is used.
 * That default converts the trace to JSON with both length limits at ushort.MaxValue and then
 * stringifies the result.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.Core.Diagnostics.TaskBased;
using Tuple = System.Tuple;

namespace Bellelin.Core.Diagnostics.Tracing.TaskBased
{
	public class LoggingTraceListener :
		BaseTraceListener
	{
		public LoggingTraceListener(
			Diagnostics.TaskBased.ILogService<string> logService, Conversion.IConverter<OperationTrace, string> traceSerializer)
		{
			this.LogService = logService ?? throw new ArgumentNullException(nameof(logService));
			this.TraceSerializer = traceSerializer ?? throw new ArgumentNullException(nameof(traceSerializer));
		}
		public LoggingTraceListener(Diagnostics.TaskBased.ILogService<string> logService) : this(logService, _DefaultJsonConverter.Value) { }

		protected override Task ReportTrace(OperationTrace operationTrace, CancellationToken? cancellationToken)
		{
			// Serialization runs synchronously before Log is called, so a converter exception is
			// thrown directly instead of producing a faulted task.
			return this.LogService.Log(this.TraceSerializer.Convert(operationTrace), cancellationToken);
		}

		protected virtual Diagnostics.TaskBased.ILogService<string> LogService { get; }
		protected virtual Conversion.IConverter<OperationTrace, string> TraceSerializer { get; }

		/// <summary>
		/// 65535 characters is the largest limit a ushort allows, so only longer argument or return
		/// texts get cut.
		/// </summary>
		private const ushort DefaultArgumentLengthLimit = ushort.MaxValue;
		private const ushort DefaultReturnValueLengthLimit = ushort.MaxValue;
		/// <summary>
		/// Shared by every listener built with the one-argument constructor. With PublicationOnly,
		/// racing threads may each build a converter, but only one instance is kept.
		/// </summary>
		private static readonly Lazy<Conversion.IConverter<OperationTrace, string>>
			_DefaultJsonConverter =
				new Lazy<Conversion.IConverter<OperationTrace, string>>(() => new DelegateOrientedConverter<OperationTrace, string>(trace => ((Conversion.IConverter<OperationTrace, SELTEREL.JSON.IJsonValue>)new OperationTraceToJsonConverter(DefaultArgumentLengthLimit, DefaultReturnValueLengthLimit)).Convert(trace).Stringify()), LazyThreadSafetyMode.PublicationOnly);
	}
}
