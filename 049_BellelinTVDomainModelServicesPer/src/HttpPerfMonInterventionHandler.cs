/*
 * Times intercepted operations and logs each one as a PerformanceMetric. Each handler records a
 * start time in OnBeforeOperation, either as a Task<DateTime> or as the Time field of a parameters
 * value provider created there. OnOperation does nothing and returns a completed task. In
 * OnAfterOperation the handler wraps the operation's value provider in a result provider, which
 * awaits the operation and then logs Start, End, Class and Method before handing back the result.
 * OnAfterOperation depends on receiving the object that its own OnBeforeOperation returned, so
 * callers must run the hooks in order and pass that value through.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Diagnostics.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.DomainModelServices.Performance
{
    /// <summary>
    /// <seealso cref="PerfMonInterventionHandler{TParameters,TResult}"/>
    /// </summary>
    public class HttpPerfMonInterventionHandler : IInterventionHandler<HttpRequest, HttpResponse>
    {
        /// <summary>
        /// Kept lazy so the log service is only resolved when OnAfterOperation builds a result
        /// provider, whose constructor reads Value; constructing this handler does not touch it.
        /// </summary>
        public Lazy<ILogService<PerformanceMetric>> LogService { get; }

        public HttpPerfMonInterventionHandler
        (
            Lazy<ILogService<PerformanceMetric>> logService
        )
        {
            if (logService == null) throw new ArgumentNullException(nameof(logService));
            LogService = logService;
        }

        /// <summary>
        /// Captures the start time: the returned provider's Time field is set when it is
        /// constructed here, and its value is req, unchanged.
        /// </summary>
        IValueProvider<HttpRequest> IInterventionHandler<HttpRequest, HttpResponse>.OnBeforeOperation(HttpRequest req)
        {
            var onBeforeOperation = new PerfMonInterventionParametersValueProvider<HttpRequest>
            (
                token => Task.FromResult(req)
            );

            return onBeforeOperation;
        }

        /// <summary>
        /// Does no work; the timing needs only the before and after hooks.
        /// </summary>
        Task IInterventionHandler<HttpRequest, HttpResponse>.OnOperation(HttpRequest req, IValueProvider<HttpRequest> onBeforeOperation, CancellationToken? token)
        {
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// The cast requires onBeforeOperation to be the provider created by this handler's
        /// OnBeforeOperation; any other provider type throws InvalidCastException. Class is logged
        /// as null and Method as the request path only, so a URI with path /api/items and query
        /// ?id=3 is logged as /api/items.
        /// </summary>
        IValueProvider<HttpResponse> IInterventionHandler<HttpRequest, HttpResponse>.OnAfterOperation(HttpRequest req, IValueProvider<HttpRequest> onBeforeOperation, IValueProvider<HttpResponse> operation, Task onOperation)
        {
            return new PerfMonInterventionResultValueProvider<HttpResponse>
            (
                operation: operation,
                logService: LogService,
                getStartTime: Task.FromResult(((PerfMonInterventionParametersValueProvider<HttpRequest>) onBeforeOperation).Time),
                @class: null,
                method: req.Uri.AbsolutePath
            );
        }
    }

    /// <summary>
    /// Holds the Class, Method and log service shared by both generic handlers below; the
    /// constructor rejects null for each, and being protected it runs only through derived types.
    /// </summary>
    public class ServiceCallPerfMonInterventionHandler
    {
        protected Type Class { get; }

        /// <summary>
        /// Expected to be of the form <c>{ @object-oriented-service-call-invocation-target }.{ operation-name }</c>,
        /// e.g., <c>Service.GetUsageList</c>
        /// </summary>
        protected string Method { get; }

        protected ILogService<PerformanceMetric> LogService { get; }

        protected ServiceCallPerfMonInterventionHandler
        (
            Type @class,
            string method,
            ILogService<PerformanceMetric> logService
        )
        {
            if (@class == null) throw new ArgumentNullException(nameof(@class));
            Class = @class;

            if (method == null) throw new ArgumentNullException(nameof(method));
            Method = method;

            if (logService == null) throw new ArgumentNullException(nameof(logService));
            LogService = logService;
        }
    }

    /// <summary>
    /// Notes:
    /// <list type="bullet">
    ///	    <item>
    ///	        <description >
    ///             The performance monitoring that is implemented here is based on the following V3 implementation:
    ///             <code>
    ///             LogService<![CDATA[<PerformanceMetric>]]>.Instance.Log(new PerformanceMetric() { Method = s, Start = d, End = DateTime.Now });
    ///             </code>
    ///	        </description>
    ///	    </item>
    /// </list>
    /// </summary>
    /// <seealso cref="ServiceCallPerfMonInterventionHandler" />
    public class PerfMonInterventionHandler<TResult> : ServiceCallPerfMonInterventionHandler, IParameterlessInterventionHandler<TResult>
    {
        public PerfMonInterventionHandler(Type @class, string method, ILogService<PerformanceMetric> logService)
            : base(@class, method, logService)
        {
        }

        /// <summary>
        /// Reads Value at once, so the lazy log service is created when this handler is
        /// constructed, unlike in the HTTP handler.
        /// </summary>
        public PerfMonInterventionHandler(Type @class, string method, Lazy<ILogService<PerformanceMetric>> logService)
            : this(@class, method, logService.Value)
        {
        }

        /// <summary>
        /// The start time is the result of this task; OnAfterOperation recovers it by casting
        /// onBeforeOperation back to Task&lt;DateTime&gt;.
        /// </summary>
        Task IParameterlessInterventionHandler<TResult>.OnBeforeOperation(CancellationToken? token)
        {
            return Task.FromResult(DateTime.Now);
        }

        Task IParameterlessInterventionHandler<TResult>.OnOperation(Task onBeforeOperation, CancellationToken? token)
        {
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// Expects onBeforeOperation to be the Task&lt;DateTime&gt; returned by OnBeforeOperation
        /// above, which supplies Start.
        /// </summary>
        IValueProvider<TResult> IParameterlessInterventionHandler<TResult>.OnAfterOperation(Task onBeforeOperation, IValueProvider<TResult> operation, Task onOperation)
        {
            return new PerfMonInterventionResultValueProvider<TResult>
            (
                operation: operation,
                logService: LogService,
                getStartTime: onBeforeOperation as Task<DateTime>,
                @class: Class,
                method: Method
            );
        }
    }

    /// <summary>
    /// Notes:
    /// <list type="bullet">
    ///	    <item>
    ///	        <description >
    ///             The performance monitoring that is implemented here is based on the following V3 implementation:
    ///             <code>
    ///             LogService<![CDATA[<PerformanceMetric>]]>.Instance.Log(new PerformanceMetric() { Method = s, Start = d, End = DateTime.Now });
    ///             </code>
    ///	        </description>
    ///	    </item>
    /// </list>
    /// </summary>
    /// <seealso cref="ServiceCallPerfMonInterventionHandler"/>
    public class PerfMonInterventionHandler<TParameters, TResult> : ServiceCallPerfMonInterventionHandler, IInterventionHandler<TParameters, TResult>
    {

        public PerfMonInterventionHandler(Type @class, string method, ILogService<PerformanceMetric> logService)
            :base(@class, method, logService)
        {
        }

        /// <summary>
        /// Reads Value at once, like the parameterless handler, so the log service is resolved at
        /// construction.
        /// </summary>
        public PerfMonInterventionHandler(Type @class, string method, Lazy<ILogService<PerformanceMetric>> logService)
            : this(@class, method, logService.Value)
        {
        }

        /// <summary>
        /// Works as in the HTTP handler: the provider's Time is the start time, and its value is
        /// parameters as given.
        /// </summary>
        IValueProvider<TParameters> IInterventionHandler<TParameters, TResult>.OnBeforeOperation(TParameters parameters)
        {
            var onBeforeOperation = new PerfMonInterventionParametersValueProvider<TParameters>
            (
                token => Task.FromResult(parameters)
            );

            return onBeforeOperation;
        }

        Task IInterventionHandler<TParameters, TResult>.OnOperation(TParameters parameters, IValueProvider<TParameters> onBeforeOperation, CancellationToken? token)
        {
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// The as cast relies on onBeforeOperation being the provider created by OnBeforeOperation;
        /// its Time becomes Start, wrapped in an already completed task.
        /// </summary>
        IValueProvider<TResult> IInterventionHandler<TParameters, TResult>.OnAfterOperation(TParameters parameters, IValueProvider<TParameters> onBeforeOperation, IValueProvider<TResult> operation, Task onOperation)
        {
            return new PerfMonInterventionResultValueProvider<TResult>
            (
                operation: operation,
                logService: LogService,
                getStartTime: Task.FromResult((onBeforeOperation as PerfMonInterventionParametersValueProvider<TParameters>).Time),
                @class: Class,
                method: Method
            );
        }
    }

    /// <summary>
    /// Wraps an operation's value provider so that getting the value also logs one timing metric.
    /// For example, a Start of 10:00:00.000 and an operation finishing at 10:00:00.250 give an End
    /// of 10:00:00.250, a span of 250 ms.
    /// </summary>
    internal class PerfMonInterventionResultValueProvider<TResult> : ValueProvider<TResult>
    {
        /// <summary>
        /// Resolves the lazy log service as soon as the provider is built, which happens in
        /// OnAfterOperation.
        /// </summary>
        public PerfMonInterventionResultValueProvider
        (
            IValueProvider<TResult> operation,
            Lazy<ILogService<PerformanceMetric>> logService,

            Task<DateTime> getStartTime,
            Type @class,
            string method
        )
            : this(operation, logService.Value, getStartTime, @class, method)
        {
        }

        /// <summary>
        /// The token passed to the delegate is not forwarded, because operation.GetValue() is
        /// called with no arguments.
        /// </summary>
        public PerfMonInterventionResultValueProvider
        (
            IValueProvider<TResult> operation,
            ILogService<PerformanceMetric> logService,

            Task<DateTime> getStartTime,
            Type @class,
            string method
        )
        : base
          (
            async token => {
                // The operation's value is awaited before the metric is logged, so End is taken
                // when the operation completes.
                var result = await operation.GetValue().ConfigureAwait(false);
                // Start is awaited only here, after the operation; every handler in this file
                // supplies it as an already completed task.
                await logService.Log
                (
                    new PerformanceMetric()
                    {
                        Start = await getStartTime.ConfigureAwait(false),
                        End = DateTime.Now,
                        Class = @class,
                        Method = method
                    }
                ).ConfigureAwait(false);
                // Logging runs after the value is fetched; if Log faults, the fault surfaces
                // instead of the value.
                return result;
            }
        )
        {
        }
    }

    /// <summary>
    /// Carries a start time alongside the parameter value so that OnAfterOperation can read it back
    /// by casting.
    /// </summary>
    internal class PerfMonInterventionParametersValueProvider<TValue> : ValueProvider<TValue>
    {
        /// <summary>
        /// Set by the field initializer when the instance is constructed, inside OnBeforeOperation,
        /// before the operation runs; DateTime.Now is local time, as is End.
        /// </summary>
        public DateTime Time = DateTime.Now;

        public PerfMonInterventionParametersValueProvider
        (
            Func<CancellationToken?, Task<TValue>> valueTaskRetrievalDelegate
        )
        : base(valueTaskRetrievalDelegate)
        {
        }
    }
}
