using Bellelin.Core.Diagnostics.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModelServices.Performance
{
    /// <summary>
    /// Wraps the operation's result: on GetValue it fetches the result first and only then logs the
    /// record.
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

                // The caller's token is not passed on; the operation always receives null.
                var result = await operation.GetValue(null).ConfigureAwait(false);

                // End is taken when the operation finishes, so the duration covers the whole call.
                perf.End = DateTime.Now;
                perf.Class = @class; // for console
                perf.Method = method; // for console

                // A failing log call surfaces instead of the result, and logging runs again on
                // each GetValue.
                await logService.Log(perf, null).ConfigureAwait(false);

                return result;
            })
        { }
    }
}
