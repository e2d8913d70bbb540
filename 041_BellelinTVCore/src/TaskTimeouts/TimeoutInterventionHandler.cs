/*
 * Interception handlers that put a time limit on the operation their base class runs, one for
 * methods with parameters and one for methods with parameters and a return value. Each handler
 * wraps the task from the base OnOperation with AddTimeout, so awaiting it throws
 * TaskTimeoutException when the span read from the provider runs out. The class and method given
 * at construction only label that exception.
 */
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Core.TaskTimeouts
{
    public class TimeoutInterventionHandler<TMethodParameters> : BaseInterventionHandler<TMethodParameters>
    {
        protected virtual IValueProvider<TimeSpan> TimeoutProvider { get; }
        protected Type Class { get; }
        protected String Method { get; }

        public TimeoutInterventionHandler(
            IValueProvider<TimeSpan> timeoutProvider,
            Type @class,
            String method)
        {
            // All three arguments are required, although AddTimeout itself would accept a null
            // class or method.
            TimeoutProvider = timeoutProvider ?? throw new ArgumentNullException(nameof(timeoutProvider));
            Class = @class ?? throw new ArgumentNullException(nameof(@class));
            Method = method ?? throw new ArgumentNullException(nameof(method));
        }


        protected override Task OnOperation(TMethodParameters contextAtMethodInvocation, IValueProvider<TMethodParameters> onBeforeOperation, System.Threading.CancellationToken? token)
        {
            // The wrapped task is returned without being awaited, so whoever awaits the handler's
            // task receives the timeout exception.
            return base.OnOperation(contextAtMethodInvocation, onBeforeOperation, token).AddTimeout(TimeoutProvider, Class, Method);
        }

    }

    /// <summary>
    /// Same timing for handlers of methods that return a value; OnOperation here also yields a
    /// plain Task, so the non-generic AddTimeout overload applies.
    /// </summary>
    public class TimeoutInterventionHandler<TMethodParameters, TMethodReturn> : BaseInterventionHandler<TMethodParameters, TMethodReturn>
    {
        protected virtual IValueProvider<TimeSpan> TimeoutProvider { get; }
        protected Type Class { get; }
        protected String Method { get; }

        public TimeoutInterventionHandler(
            IValueProvider<TimeSpan> timeoutProvider, 
            Type @class, 
            String method)
        {
            TimeoutProvider = timeoutProvider ?? throw new ArgumentNullException(nameof(timeoutProvider));
            Class = @class ?? throw new ArgumentNullException(nameof(@class));
            Method = method ?? throw new ArgumentNullException(nameof(method));
        }


        protected override Task OnOperation(TMethodParameters contextAtMethodInvocation, IValueProvider<TMethodParameters> onBeforeOperation, System.Threading.CancellationToken? token)
        {
            // The span is read from TimeoutProvider each time the operation runs, not once at
            // construction.
            return base.OnOperation(contextAtMethodInvocation, onBeforeOperation, token).AddTimeout(TimeoutProvider, Class, Method);
        }

    }
}
