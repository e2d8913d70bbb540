/*
 * Wraps any of three narrower handler kinds as a full handler with arguments and a result, so code
 * that expects that interface can drive a handler written for a simpler call shape. Each
 * constructor stores its argument in one of three fields and leaves the others null, and every
 * override dispatches on which field is set. Task-based hooks of the wrapped handler are started
 * eagerly, using a token from a local CancellationTokenSource. The returned value provider later
 * links the caller's token to that source, awaits the started task, and then yields the original
 * arguments or the operation's result.
 */
#region Using

using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Providers.TaskBased;

#endregion

namespace Bellelin.Core.Intervention.FlowContextAware.TaskBased
{
    public class ToIInterventionHandlerAdapter<TMethodParameters, TMethodReturn>
        : BaseInterventionHandler<TMethodParameters, TMethodReturn>
    {
        public ToIInterventionHandlerAdapter(IInterventionHandler handlerToAdapt)
        {
            _VoidReturningParameterlessHandler = handlerToAdapt ?? throw new ArgumentNullException(nameof(handlerToAdapt));
        }

        public ToIInterventionHandlerAdapter(IParameterlessInterventionHandler<TMethodReturn> handlerToAdapt)
        {
            _ParameterlessHandler = handlerToAdapt ?? throw new ArgumentNullException(nameof(handlerToAdapt));
        }

        public ToIInterventionHandlerAdapter(IInterventionHandler<TMethodParameters> handlerToAdapt)
        {
            _VoidReturningHandler = handlerToAdapt ?? throw new ArgumentNullException(nameof(handlerToAdapt));
        }

        protected override IValueProvider<TMethodParameters> OnBeforeOperation(TMethodParameters contextAtMethodInvocation)
        {
            // The arguments handler already returns a value provider, so its answer is passed
            // through unchanged.
            if (_VoidReturningHandler != null)
                return _VoidReturningHandler.OnBeforeOperation(contextAtMethodInvocation);

            CancellationTokenSource cts = new CancellationTokenSource();
            Task dummyTask = Task.FromResult((Object)null);
            // The wrapped hook runs now, before any caller asks the provider for a value, and only
            // cts.Token reaches it.
            if (_VoidReturningParameterlessHandler != null)
                dummyTask = _VoidReturningParameterlessHandler.OnBeforeOperation(cts.Token);
            else if (_ParameterlessHandler != null)
                dummyTask = _ParameterlessHandler.OnBeforeOperation(cts.Token);
            return new ValueProvider<TMethodParameters>(async cancellationToken => {
                // With no caller token, ?. yields null and using disposes nothing. Otherwise the
                // registration forwards cancellation to cts until the block ends, and
                // Cancel(false) lets all of cts's callbacks run before their exceptions surface.
                using (cancellationToken?.Register(() => cts.Cancel(false)))
                {
                    await dummyTask.ConfigureAwait(false);
                    // The adapted parameterless handlers cannot change the arguments, so the
                    // original ones are returned once the before task finishes.
                    return contextAtMethodInvocation;
                }
            });
        }

        protected override Task OnOperation(TMethodParameters contextAtMethodInvocation, IValueProvider<TMethodParameters> onBeforeOperation, CancellationToken? token)
        {
            if (_ParameterlessHandler != null)
                return _ParameterlessHandler.OnOperation(onBeforeOperation.GetValue(), token);
            if (_VoidReturningHandler != null)
                return _VoidReturningHandler.OnOperation(contextAtMethodInvocation, onBeforeOperation, token);
            // Scenario: _VoidReturningParameterlessHandler is not null
            return _VoidReturningParameterlessHandler.OnOperation(onBeforeOperation.GetValue(), token);
        }

        protected override IValueProvider<TMethodReturn> OnAfterOperation(TMethodParameters contextAtMethodInvocation, IValueProvider<TMethodParameters> onBeforeOperation, IValueProvider<TMethodReturn> operation, Task onOperation)
        {
            // The parameterless handler with a result already works on value providers, so it
            // needs no task bridging.
            if (_ParameterlessHandler != null)
                return _ParameterlessHandler.OnAfterOperation(onBeforeOperation.GetValue(), operation, onOperation);

            CancellationTokenSource cts = new CancellationTokenSource();
            Task dummyTask = Task.FromResult((Object)null);
            if (_VoidReturningHandler != null)
                dummyTask = _VoidReturningHandler.OnAfterOperation(contextAtMethodInvocation, onBeforeOperation, operation.GetValue(cts.Token), onOperation, cts.Token);
            else if (_VoidReturningParameterlessHandler != null)
                dummyTask = _VoidReturningParameterlessHandler.OnAfterOperation(onBeforeOperation.GetValue(cts.Token), operation.GetValue(cts.Token), onOperation, cts.Token);
            return new ValueProvider<TMethodReturn>(async cancellationToken => {
                using (cancellationToken?.Register(() => cts.Cancel(false)))
                {
                    await dummyTask.ConfigureAwait(false);
                    // After the after hook's task finishes, the result is requested from operation
                    // again, this time with the caller's token; the hook's own outcome is not
                    // returned.
                    return await operation.GetValue(cancellationToken).ConfigureAwait(false);
                }
            });
        }

        private readonly IInterventionHandler _VoidReturningParameterlessHandler = null;

        private readonly IParameterlessInterventionHandler<TMethodReturn> _ParameterlessHandler = null;

        private readonly IInterventionHandler<TMethodParameters> _VoidReturningHandler = null;
    }
}
