using System;
using System.Threading.Tasks;

namespace Bellelin.Core
{
    /// <summary>
    /// Base for handlers that call an operation again while the last result asks for it: after each
    /// attempt the subclass gets the reinvoke criteria picked from the last task and decides through
    /// <see cref="RequiresReinvoke"/>; at most <see cref="MaxNumberOfRetries"/> calls follow the first
    /// one. The task-based form of Bellelin.Core.Invokers.ReInvoker (076), without cancellation
    /// tokens; the BTA response handlers (exponential back-off, unregistered device, missing
    /// geolocation) and the Sports SDK's UnauthenticatedHandlingService derive from it.
    /// </summary>
    public abstract class Reinvoker<TReinvokeCriteria>
    {
        public delegate Task<TReturn> InvokingMethod<TReturn>(IParameters parameters, IOptions options);

        private readonly uint _MaxNumberOfRetries;

        protected Reinvoker(uint maxNumberOfRetries)
        {
            _MaxNumberOfRetries = maxNumberOfRetries;
        }

        protected virtual uint MaxNumberOfRetries => _MaxNumberOfRetries;

        /// <summary>
        /// Runs before every new call (never before the first one); the default does nothing.
        /// </summary>
        protected virtual Task OnBeforeReinvoke<TReturn>(InvokeContext<TReturn> invokeContext)
        {
            return Task.FromResult<object>(null);
        }

        protected abstract Task<bool> RequiresReinvoke(TReinvokeCriteria reinvokeCriteria);

        protected virtual Task<TReturn> HandleReinvoke<TReturn>(
            TReturn initialResult,
            InvokingMethod<TReturn> invokeMethod,
            IParameters parametersAtInvoke,
            IOptions optionsAtInvoke,
            Func<Task<TReturn>, TReinvokeCriteria> getReinvokeCriteria)
        {
            var context = new InvokeContext<TReturn>
            {
                CurrentReinvokeCount = 0,
                InvokeMethod = invokeMethod,
                Parameters = parametersAtInvoke,
                Options = optionsAtInvoke,
                LastInvokedTask = Task.FromResult(initialResult)
            };

            return HandleReinvoke(context, getReinvokeCriteria);
        }

        private async Task<TReturn> HandleReinvoke<TReturn>(InvokeContext<TReturn> context, Func<Task<TReturn>, TReinvokeCriteria> getReinvokeCriteria)
        {
            while (true)
            {
                var reinvokeCriteria = getReinvokeCriteria(context.LastInvokedTask);
                var requiresReinvoke = await RequiresReinvoke(reinvokeCriteria).ConfigureAwait(false);

                if (context.CurrentReinvokeCount >= MaxNumberOfRetries || !requiresReinvoke)
                {
                    return await context.LastInvokedTask.ConfigureAwait(false);
                }

                await OnBeforeReinvoke(context).ConfigureAwait(false);

                context.LastInvokedTask = context.InvokeMethod(context.Parameters, context.Options);
                try
                {
                    await context.LastInvokedTask.ConfigureAwait(false);
                }
                catch (Exception)
                {
                    // A failed call is handed to the criteria selector like any other result; the
                    // selectors pick no response from a task that did not complete successfully,
                    // which stops further calls and returns (rethrows) that task's outcome.
                }

                context.CurrentReinvokeCount++;
            }
        }

        protected class InvokeContext<TReturn>
        {
            public InvokingMethod<TReturn> InvokeMethod { get; internal set; }

            public IParameters Parameters { get; internal set; }

            public IOptions Options { get; internal set; }

            public uint CurrentReinvokeCount { get; internal set; }

            public Task<TReturn> LastInvokedTask { get; internal set; }
        }
    }
}
