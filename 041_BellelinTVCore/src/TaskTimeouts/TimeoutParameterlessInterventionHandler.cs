/*
 * Puts a time limit on the operation of a parameterless intercepted method. The task from the base
 * OnOperation is wrapped with AddTimeout, which reads the span from the provider each time.
 * Awaiting it then throws TaskTimeoutException, labelled with the class and method given at
 * construction, all of which must be non-null.
 */
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Core.TaskTimeouts
{
    public class TimeoutParameterlessInterventionHandler<TMethodReturn> : BaseParameterlessInterventionHandler<TMethodReturn>
    {
        protected virtual IValueProvider<TimeSpan> TimeoutProvider { get; }
        protected Type Class { get; }
        protected String Method { get; }

        public TimeoutParameterlessInterventionHandler(
            IValueProvider<TimeSpan> timeoutProvider,
            Type @class,
            String method)
        {
            TimeoutProvider = timeoutProvider ?? throw new ArgumentNullException(nameof(timeoutProvider));
            Class = @class ?? throw new ArgumentNullException(nameof(@class));
            Method = method ?? throw new ArgumentNullException(nameof(method));
        }


        protected override Task OnOperation(Task onBeforeOperation, System.Threading.CancellationToken? token)
        {
            // The wrapped task is handed back without being awaited, so the timeout surfaces
            // wherever the handler's task is awaited.
            return base.OnOperation(onBeforeOperation, token).AddTimeout(TimeoutProvider, Class, Method);
        }

    }
}
