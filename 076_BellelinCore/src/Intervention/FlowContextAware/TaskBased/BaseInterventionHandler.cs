/*
 * Abstract handler bases supply default hooks for the four handler interfaces. Each interface
 * defines a before hook, an OnOperation hook that receives the before hook's outcome, and an after
 * hook that receives the operation together with the other two outcomes. Every interface member is
 * implemented explicitly and only forwards to a protected virtual method of the same name. A
 * subclass therefore overrides just the hooks it needs, and the rest fall back to the defaults.
 * With all defaults kept, the after hook hands back the operation itself, so the handler adds
 * nothing to its result or fault.
 */
#region Using

using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;

#endregion

namespace Bellelin.Core.Intervention.FlowContextAware.TaskBased
{
    /// <summary>
    /// Base for handlers of calls with no arguments value and no result.
    /// </summary>
    public abstract class BaseInterventionHandler
        : IInterventionHandler
    {
        protected virtual Task OnBeforeOperation(CancellationToken? token)
        {
            // Task.FromResult((Object)null) yields an already completed task, so anything awaiting
            // this default continues at once without scheduling work.
            return Task.FromResult((Object)null);
        }

        protected virtual Task OnOperation(Task onBeforeOperation, CancellationToken? token)
        {
            // Also completes at once; the before hook's task is received but not awaited by
            // default.
            return Task.FromResult((Object)null);
        }

        /// <summary>
        /// Returning operation rather than a new task keeps the operation's completion,
        /// cancellation or fault as the after hook's outcome; an override that returns some other
        /// task replaces it.
        /// </summary>
        protected virtual Task OnAfterOperation(Task onBeforeOperation, Task operation, Task onOperation, CancellationToken? token)
        {
            return operation;
        }

        /// <summary>
        /// Explicit implementations keep the hooks off the public surface. Calls through
        /// IInterventionHandler still reach subclass overrides because the protected methods are
        /// virtual.
        /// </summary>
        Task IInterventionHandler.OnBeforeOperation(CancellationToken? token)
        {
            return OnBeforeOperation(token);
        }

        Task IInterventionHandler.OnOperation(Task onBeforeOperation, CancellationToken? token)
        {
            return OnOperation(onBeforeOperation, token);
        }

        Task IInterventionHandler.OnAfterOperation(Task onBeforeOperation, Task operation, Task onOperation, CancellationToken? token)
        {
            return OnAfterOperation(onBeforeOperation, operation, onOperation, token);
        }
    }

    /// <summary>
    /// Base for parameterless calls with a result. Here the after hook works on
    /// IValueProvider&lt;TMethodReturn&gt; instead of a task and takes no token.
    /// </summary>
    public abstract class BaseParameterlessInterventionHandler<TMethodReturn>
        : IParameterlessInterventionHandler<TMethodReturn>
    {
        protected virtual Task OnBeforeOperation(CancellationToken? token)
        {
            return Task.FromResult((Object)null);
        }

        protected virtual Task OnOperation(Task onBeforeOperation, CancellationToken? token)
        {
            return Task.FromResult((Object)null);
        }

        protected virtual IValueProvider<TMethodReturn> OnAfterOperation(Task onBeforeOperation, IValueProvider<TMethodReturn> operation, Task onOperation)
        {
            // The default passes the operation's value provider through, so the result comes from
            // the operation itself.
            return operation;
        }

        Task IParameterlessInterventionHandler<TMethodReturn>.OnBeforeOperation(CancellationToken? token)
        {
            return OnBeforeOperation(token);
        }

        Task IParameterlessInterventionHandler<TMethodReturn>.OnOperation(Task onBeforeOperation, CancellationToken? token)
        {
            return OnOperation(onBeforeOperation, token);
        }

        IValueProvider<TMethodReturn> IParameterlessInterventionHandler<TMethodReturn>.OnAfterOperation(Task onBeforeOperation, IValueProvider<TMethodReturn> operation, Task onOperation)
        {
            return OnAfterOperation(onBeforeOperation, operation, onOperation);
        }
    }

    /// <summary>
    /// Base for calls with an arguments value and no result. Here the before hook is synchronous,
    /// takes no token, and yields a value provider of arguments, which is the type the other two
    /// hooks take as onBeforeOperation.
    /// </summary>
    public abstract class BaseInterventionHandler<TMethodParameters>
        : IInterventionHandler<TMethodParameters>
    {
        protected virtual IValueProvider<TMethodParameters> OnBeforeOperation(TMethodParameters contextAtMethodInvocation)
        {
            // The default wraps the invocation arguments unchanged in a ValueProvider. An override
            // can return a provider holding other arguments of the same type.
            return new ValueProvider<TMethodParameters>(contextAtMethodInvocation);
        }

        protected virtual Task OnOperation(TMethodParameters contextAtMethodInvocation, IValueProvider<TMethodParameters> onBeforeOperation, CancellationToken? token)
        {
            return Task.FromResult((Object)null);
        }

        protected virtual Task OnAfterOperation(TMethodParameters contextAtMethodInvocation, IValueProvider<TMethodParameters> onBeforeOperation, Task operation, Task onOperation, CancellationToken? token)
        {
            // Passes the operation's task through unchanged, as the variant without arguments
            // does.
            return operation;
        }

        IValueProvider<TMethodParameters> IInterventionHandler<TMethodParameters>.OnBeforeOperation(TMethodParameters contextAtMethodInvocation)
        {
            return OnBeforeOperation(contextAtMethodInvocation);
        }

        Task IInterventionHandler<TMethodParameters>.OnOperation(TMethodParameters contextAtMethodInvocation, IValueProvider<TMethodParameters> onBeforeOperation, CancellationToken? token)
        {
            return OnOperation(contextAtMethodInvocation, onBeforeOperation, token);
        }

        Task IInterventionHandler<TMethodParameters>.OnAfterOperation(TMethodParameters contextAtMethodInvocation, IValueProvider<TMethodParameters> onBeforeOperation, Task operation, Task onOperation, CancellationToken? token)
        {
            return OnAfterOperation(contextAtMethodInvocation, onBeforeOperation, operation, onOperation, token);
        }
    }

    /// <summary>
    /// Base for calls with arguments and a result, combining the synchronous arguments-style before
    /// hook with the provider-based after hook.
    /// </summary>
    public abstract class BaseInterventionHandler<TMethodParameters, TMethodReturn>
        : IInterventionHandler<TMethodParameters, TMethodReturn>
    {
        protected virtual IValueProvider<TMethodParameters> OnBeforeOperation(TMethodParameters contextAtMethodInvocation)
        {
            return new ValueProvider<TMethodParameters>(contextAtMethodInvocation);
        }

        protected virtual Task OnOperation(TMethodParameters contextAtMethodInvocation, IValueProvider<TMethodParameters> onBeforeOperation, CancellationToken? token)
        {
            return Task.FromResult((Object)null);
        }

        protected virtual IValueProvider<TMethodReturn> OnAfterOperation(TMethodParameters contextAtMethodInvocation, IValueProvider<TMethodParameters> onBeforeOperation, IValueProvider<TMethodReturn> operation, Task onOperation)
        {
            // The result provider passes through, and contextAtMethodInvocation and
            // onBeforeOperation are ignored by default.
            return operation;
        }

        IValueProvider<TMethodParameters> IInterventionHandler<TMethodParameters, TMethodReturn>.OnBeforeOperation(TMethodParameters contextAtMethodInvocation)
        {
            return OnBeforeOperation(contextAtMethodInvocation);
        }

        Task IInterventionHandler<TMethodParameters, TMethodReturn>.OnOperation(TMethodParameters contextAtMethodInvocation, IValueProvider<TMethodParameters> onBeforeOperation, CancellationToken? token)
        {
            return OnOperation(contextAtMethodInvocation, onBeforeOperation, token);
        }

        IValueProvider<TMethodReturn> IInterventionHandler<TMethodParameters, TMethodReturn>.OnAfterOperation(TMethodParameters contextAtMethodInvocation, IValueProvider<TMethodParameters> onBeforeOperation, IValueProvider<TMethodReturn> operation, Task onOperation)
        {
            return OnAfterOperation(contextAtMethodInvocation, onBeforeOperation, operation, onOperation);
        }
    }
}
