/*
 * Intervention handler for methods without parameters: it wraps the base handler's OnOperation
 * task with a timeout from the given provider, labelled with the class and method passed to the
 * constructor. All three constructor arguments must be non-null.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;

namespace Bellelin.TV.Core.TaskTimeouts
{
    public class TimeoutParameterlessInterventionHandler<TMethodReturn> : BaseParameterlessInterventionHandler<TMethodReturn>
    {
        protected virtual IValueProvider<TimeSpan> TimeoutProvider { get; }
        protected Type Class  { get; }
        protected string Method  { get; }

        public TimeoutParameterlessInterventionHandler(IValueProvider<TimeSpan> timeoutProvider, Type @class, string method)
        {
            TimeoutProvider = timeoutProvider ?? throw new ArgumentNullException(nameof(timeoutProvider));

            Class = @class ?? throw new ArgumentNullException(nameof(@class));

            Method = method ?? throw new ArgumentNullException(nameof(method));
        }

        protected override Task OnOperation(Task onBeforeOperation, CancellationToken? token)
        {
            // The onBeforeOperation task and the token go to the base handler unchanged; the
            // timeout is attached to the task it returns.
            return base.OnOperation(onBeforeOperation, token).AddTimeout(timeoutValueProvider: TimeoutProvider, @class: Class, method: Method);
        }
    }
}
