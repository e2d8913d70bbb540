using Bellelin.Core.Diagnostics.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModelServices.Performance
{
    /// <summary>
    /// Wraps the operation's result: on GetValue it logs the record first and only then fetches the
    /// result.
    /// </summary>
    internal class PerfMonInterventionResultValueProvider<TResult> : ValueProvider<TResult>
    {
        public PerfMonInterventionResultValueProvider(IValueProvider<TResult> operation, Lazy<ILogService<PerformanceMetric>> logService, Task<DateTime> getStartTime, Type @class, String method) : this(operation, logService.Value, getStartTime, @class, method) { }

        public PerfMonInterventionResultValueProvider(IValueProvider<TResult> operation, ILogService<PerformanceMetric> logService, Task<DateTime> getStartTime, Type @class, String method)
            : base(async token =>
            {
                var perf = new PerformanceMetric
                {
                    Start = await getStartTime.ConfigureAwait(false)
                };

                // End is taken when the value is requested, not when the operation finishes, so
                // the duration covers the call up to that request.
                perf.End = DateTime.Now;
                perf.Class = @class; // for console
                perf.Method = method; // for console

                // A failing log call stops the result from being fetched, and logging runs again
                // on each GetValue.
                await logService.Log(perf, null).ConfigureAwait(false);

                // The caller's token is not passed on; the operation always receives null.
                return await operation.GetValue(null).ConfigureAwait(false);
            })
        { }
    }
}
