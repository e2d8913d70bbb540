/*
 * Adds timing to service calls, with or without parameters, through the intervention pipeline.
 * Each handler records a start time before the operation. It then wraps the operation's result in
 * a provider that, once the value is fetched, logs a record using the Class and Method stored by
 * the shared base class. OnOperation does no work in either handler.
 */
using Bellelin.Core.Diagnostics.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModelServices.Performance
{
    public class PerfMonInterventionHandler<TResult> : ServiceCallPerfMonInterventionHandler, IParameterlessInterventionHandler<TResult>
    {
        public PerfMonInterventionHandler(Type @class, String method, ILogService<PerformanceMetric> logService)
            : base(@class, method, logService) { }

        /// <summary>
        /// This overload reads Lazy.Value straight away, so the log service is created when the
        /// handler is constructed.
        /// </summary>
        public PerfMonInterventionHandler(Type @class, String method, Lazy<ILogService<PerformanceMetric>> logService)
            : base(@class, method, logService.Value) { }

        #region IInterventionHandler members

        /// <summary>
        /// The start time travels to OnAfterOperation as this Task&lt;DateTime&gt; value.
        /// </summary>
        Task IParameterlessInterventionHandler<TResult>.OnBeforeOperation(CancellationToken? token)
            => Task.FromResult(DateTime.Now);

        Task IParameterlessInterventionHandler<TResult>.OnOperation(Task onBeforeOperation, CancellationToken? token)
            => Task.FromResult<Object>(null);

        /// <summary>
        /// The "as" cast works only for the task returned by OnBeforeOperation. Any other task
        /// becomes null, and awaiting null would fail when the value is fetched.
        /// </summary>
        IValueProvider<TResult> IParameterlessInterventionHandler<TResult>.OnAfterOperation(Task onBeforeOperation, IValueProvider<TResult> operation, Task onOperation)
            => new PerfMonInterventionResultValueProvider<TResult>(operation, this.LogService, onBeforeOperation as Task<DateTime>, this.Class, this.Method);
        #endregion
    }

    public class PerfMonInterventionHandler<TParameters, TResult> : ServiceCallPerfMonInterventionHandler, IInterventionHandler<TParameters, TResult>
    {
        #region Constructors

        public PerfMonInterventionHandler(Type @class, String method, ILogService<PerformanceMetric> logService)
            : base(@class, method, logService) { }

        public PerfMonInterventionHandler(Type @class, String method, Lazy<ILogService<PerformanceMetric>> logService)
            : base(@class, method, logService.Value) { }

        #endregion

        #region IInterventionHandler members

        IValueProvider<TParameters> IInterventionHandler<TParameters, TResult>.OnBeforeOperation(TParameters parameters)
            => new PerfMonInterventionParametersValueProvider<TParameters>(token => { return Task.FromResult(parameters); });

        Task IInterventionHandler<TParameters, TResult>.OnOperation(TParameters parameters, IValueProvider<TParameters> onBeforeOperation, CancellationToken? token)
            => Task.FromResult<Object>(null);

        /// <summary>
        /// onBeforeOperation must be the provider created in OnBeforeOperation above. Its Time is
        /// wrapped in an already-completed task to serve as the start time.
        /// </summary>
        IValueProvider<TResult> IInterventionHandler<TParameters, TResult>.OnAfterOperation(TParameters parameters, IValueProvider<TParameters> onBeforeOperation, IValueProvider<TResult> operation, Task onOperation)
            => new PerfMonInterventionResultValueProvider<TResult>(operation, this.LogService, Task.FromResult((onBeforeOperation as PerfMonInterventionParametersValueProvider<TParameters>).Time), this.Class, this.Method);
        #endregion
    }
}
