/*
 * Wraps an asynchronous operation between hooks of an intervention handler, in four overloads:
 * with or without arguments, and with or without a result. Each awaits the before hook, then
 * starts the operation and the handler's OnOperation together and waits for both. After that it
 * awaits the after hook, which receives both tasks. Overloads with arguments give the operation
 * the value produced by the before hook instead of the caller's arguments. Overloads with a result
 * return the after hook's value rather than the operation's own result.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.Core.Intervention.FlowContextAware.TaskBased
{
    public static class Intervention
    {
        public static async Task PerformOperationWithIntervention(IInterventionHandler interventionHandler, Func<CancellationToken?, Task> performOperationOnCalleeCallback, CancellationToken? token)
        {
            if (interventionHandler == null)
                throw new ArgumentNullException(nameof(interventionHandler));

            if (performOperationOnCalleeCallback == null)
                throw new ArgumentNullException(nameof(performOperationOnCalleeCallback));

            var beforeOperationValue = interventionHandler.OnBeforeOperation(token);

            // Awaited here, then passed on as the same object, so OnOperation and OnAfterOperation
            // get a task that has already completed.
            await beforeOperationValue.ConfigureAwait(false);

            var operationTask = performOperationOnCalleeCallback(token);
            var interventionTask = interventionHandler.OnOperation(beforeOperationValue, token);
            // Both run concurrently; if either faults, this await throws and OnAfterOperation is
            // never called.
            var allTask = Task.WhenAll(operationTask, interventionTask);
            await allTask.ConfigureAwait(false);

            // Receives both finished tasks, so the handler can inspect the operation's outcome
            // alongside its own.
            var onAfterTask = interventionHandler.OnAfterOperation(beforeOperationValue, operationTask, interventionTask, token);
            await onAfterTask.ConfigureAwait(false);
        }

        public static async Task PerformOperationWithIntervention<TMethodParameters>(TMethodParameters arguments, IInterventionHandler<TMethodParameters> interventionHandler, Func<TMethodParameters, CancellationToken?, Task> performOperationOnCalleeCallback, CancellationToken? token)
        {
            if (interventionHandler == null)
                throw new ArgumentNullException(nameof(interventionHandler));

            if (performOperationOnCalleeCallback == null)
                throw new ArgumentNullException(nameof(performOperationOnCalleeCallback));

            var beforeOperationValue = interventionHandler.OnBeforeOperation(arguments);
            
            // The handler may substitute the arguments: the operation gets the value from
            // GetValue, while OnOperation and OnAfterOperation still receive the caller's original
            // arguments.
            var beforeOperation_arguments = await beforeOperationValue.GetValue(token).ConfigureAwait(false);
            
            var operationTask = performOperationOnCalleeCallback(beforeOperation_arguments, token);
            var interventionTask = interventionHandler.OnOperation(arguments, beforeOperationValue, token);
            var allTask = Task.WhenAll(operationTask, interventionTask);
            await allTask.ConfigureAwait(false);

            var onAfterTask = interventionHandler.OnAfterOperation(arguments, beforeOperationValue, operationTask, interventionTask, token);
            await onAfterTask.ConfigureAwait(false);
        }

        public static async Task<TMethodResult> PerformOperationWithIntervention<TMethodResult>(IParameterlessInterventionHandler<TMethodResult> interventionHandler, Func<CancellationToken?, Task<TMethodResult>> performOperationOnCalleeCallback, CancellationToken? token)
        {
            if (interventionHandler == null)
                throw new ArgumentNullException(nameof(interventionHandler));

            if (performOperationOnCalleeCallback == null)
                throw new ArgumentNullException(nameof(performOperationOnCalleeCallback));

            // As in the void overload, the before task is completed before the operation is
            // started.
            var beforeOperationValue = interventionHandler.OnBeforeOperation(token);

            await beforeOperationValue.ConfigureAwait(false);

            var operationTask = performOperationOnCalleeCallback(token);
            var interventionTask = interventionHandler.OnOperation(beforeOperationValue, token);
            // ConfigureAwait is applied before the await rather than on it, with the same effect
            // as in the overloads above.
            var allTask = Task.WhenAll(operationTask, interventionTask).ConfigureAwait(false);
            
            await allTask;

            // The operation's task is wrapped in a ValueProvider for the handler; the after hook
            // gets no token, and its value, awaited with the token, becomes the method's result.
            var onAfter = await interventionHandler.OnAfterOperation(beforeOperationValue, new ValueProvider<TMethodResult>(operationTask), interventionTask).GetValue(token).ConfigureAwait(false);

            return onAfter;
        }

        public static async Task<TMethodResult> PerformOperationWithIntervention<TMethodParameters, TMethodResult>(TMethodParameters arguments, IInterventionHandler<TMethodParameters, TMethodResult> interventionHandler, Func<TMethodParameters, CancellationToken?, Task<TMethodResult>> performOperationOnCalleeCallback, CancellationToken? token)
        {
            if (interventionHandler == null)
                throw new ArgumentNullException(nameof(interventionHandler));

            if (performOperationOnCalleeCallback == null)
                throw new ArgumentNullException(nameof(performOperationOnCalleeCallback));

            var beforeOperationValue = interventionHandler.OnBeforeOperation(arguments);
            
            // Same argument substitution as the void overload with arguments: the callee sees the
            // handler's value, not the caller's.
            var beforeOperation_arguments = await beforeOperationValue.GetValue(token).ConfigureAwait(false);
            
            var operationTask = performOperationOnCalleeCallback(beforeOperation_arguments, token);
            var interventionTask = interventionHandler.OnOperation(arguments, beforeOperationValue, token);
            var allTask = Task.WhenAll(operationTask, interventionTask).ConfigureAwait(false);
            
            await allTask;

            // The original arguments go to the after hook, and whatever value it produces is
            // returned in place of the operation's result.
            var onAfter = await interventionHandler.OnAfterOperation(arguments,beforeOperationValue, new ValueProvider<TMethodResult>(operationTask), interventionTask).GetValue(token).ConfigureAwait(false);

            return onAfter;
        }
    }
}
