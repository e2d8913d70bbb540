/*
 * Reports each operation trace by turning it into a string with a serializer and handing that
 * string to a string log service. Both collaborators are fixed at construction and must be
 * non-null. When no serializer is given, a shared JSON converter is used.
 */
using System;
using System.Threading;
using SELTEREL.JSON;
using Bellelin.Core.Conversion;

namespace Bellelin.Core.Diagnostics.Tracing {

    public class LoggingTraceListener : BaseTraceListener {
        private const UInt16 DefaultArgumentLengthLimit = UInt16.MaxValue;

        private const UInt16 DefaultReturnValueLengthLimit = UInt16.MaxValue;

        /// <summary>
        /// PublicationOnly lets several threads run this factory at once, but all of them see the
        /// one converter that gets published. That converter builds JSON with both length limits at
        /// 65535 and then stringifies it.
        /// </summary>
        private static readonly Lazy<Conversion.IConverter<OperationTrace, String>> _DefaultJsonConverter = new Lazy<Conversion.IConverter<OperationTrace, String>>(
            valueFactory: () => new DelegateOrientedConverter<OperationTrace, String>(trace => ((Conversion.IConverter<OperationTrace, IJsonValue>)new OperationTraceToJsonConverter(DefaultArgumentLengthLimit, DefaultReturnValueLengthLimit)).Convert(trace).Stringify()),
            mode: LazyThreadSafetyMode.PublicationOnly
        );

        public LoggingTraceListener(ILogService<String> logService, Conversion.IConverter<OperationTrace, String> traceSerializer) {
            this.LogService = logService ?? throw new ArgumentNullException(nameof(logService));
            this.TraceSerializer = traceSerializer ?? throw new ArgumentNullException(nameof(traceSerializer));
        }

        public LoggingTraceListener(ILogService<String> logService)
            : this(logService, _DefaultJsonConverter.Value) {
        }

        protected override void ReportTrace(OperationTrace operationTrace) {
            // Serialization runs first, so if Convert throws, nothing is logged.
            this.LogService.Log(this.TraceSerializer.Convert(operationTrace));
        }

        protected virtual ILogService<String> LogService { get; }

        protected virtual Conversion.IConverter<OperationTrace, String> TraceSerializer { get; }
    }
}
