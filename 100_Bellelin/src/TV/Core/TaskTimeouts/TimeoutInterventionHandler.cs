/*
 * Intervention handlers that put a timeout on the task produced by the base handler's OnOperation,
 * one class for the parameter-only case and one that also carries a method return type. Both take
 * the timeout from a task-based TimeSpan provider and pass the stored class and method to
 * AddTimeout with it, so the timeout is labelled with the intercepted member. All three
 * constructor arguments are required; a null one throws ArgumentNullException.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;

namespace Bellelin.TV.Core.TaskTimeouts
{
    public class TimeoutInterventionHandler<TMethodParameters> : BaseInterventionHandler<TMethodParameters>
    {
        protected virtual IValueProvider<TimeSpan> TimeoutProvider { get; }
        /// <summary>
        /// Class and Method are not virtual, unlike TimeoutProvider, so subclasses cannot replace
        /// the values given to the constructor.
        /// </summary>
        protected Type Class { get; }
        protected string Method { get; }

        public TimeoutInterventionHandler(IValueProvider<TimeSpan> timeoutProvider, Type @class, string method)
        {
            TimeoutProvider = timeoutProvider ?? throw new ArgumentNullException(nameof(timeoutProvider));

            Class = @class ?? throw new ArgumentNullException(nameof(@class));

            Method = method ?? throw new ArgumentNullException(nameof(method));
        }

        protected override Task OnOperation(TMethodParameters contextAtMethodInvocation, IValueProvider<TMethodParameters> onBeforeOperation, CancellationToken? token)
        {
            return base.OnOperation(contextAtMethodInvocation, onBeforeOperation, token).AddTimeout(timeoutValueProvider: TimeoutProvider, @class: Class, method: Method);
        }
    }

    public class TimeoutInterventionHandler<TMethodParameters, TMethodReturn> : BaseInterventionHandler<TMethodParameters, TMethodReturn>
    {
        protected virtual IValueProvider<TimeSpan> TimeoutProvider { get; }
        protected Type Class  { get; }
        protected string Method  { get; }

        public TimeoutInterventionHandler(IValueProvider<TimeSpan> timeoutProvider, Type @class, string method)
        {
            TimeoutProvider = timeoutProvider ?? throw new ArgumentNullException(nameof(timeoutProvider));

            Class = @class ?? throw new ArgumentNullException(nameof(@class));

            Method = method ?? throw new ArgumentNullException(nameof(method));
        }

        protected override Task OnOperation(TMethodParameters contextAtMethodInvocation, IValueProvider<TMethodParameters> onBeforeOperation, CancellationToken? token)
        {
            // This variant also overrides the plain Task-returning OnOperation, so the timeout
            // wraps the same operation step as in the single-parameter handler.
            return base.OnOperation(contextAtMethodInvocation, onBeforeOperation, token).AddTimeout(timeoutValueProvider: TimeoutProvider, @class: Class, method: Method);
        }
    }
}
