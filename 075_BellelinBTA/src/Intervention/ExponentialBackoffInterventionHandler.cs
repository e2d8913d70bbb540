/*
 * Retries an operation, up to five times, when its response is HTTP Forbidden and carries one
 * specific error code, and waits longer before each retry. IsReInvokeNeeded reads the result that
 * the base handler supplies. GetContextAtOperationReInvocation gets the base's next context,
 * sleeps for a delay built from the invocation count in onBeforeOperation, and then returns that
 * context. The delay applies only when onBeforeOperation is an InvocationCountingProvider.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;

namespace Bellelin.BTA.Intervention
{
    public class ExponentialBackoffInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>
        : CountLimitedReInvokingInterventionHandler<TRequestParameters, TRequestResult>
        where TRequestResult : RequestResult<TResultParameters>
        where TResultParameters : BTABaseHttpResponse
    {
        private const uint _MaximumNumberOfReInvokes = 5;

        public ExponentialBackoffInterventionHandler(Func<TRequestParameters, CancellationToken?, Task<TRequestResult>> operationToReInvoke)
            : base(operationToReInvoke, _MaximumNumberOfReInvokes)
        {
        }

        protected override async Task<bool> IsReInvokeNeeded(TRequestParameters contextAtMethodInvocation, IValueProvider<TRequestParameters> onBeforeOperation, IValueProvider<TRequestResult> operationResponseProvider, Task onOperation)
        {
            var response = (await operationResponseProvider.GetValue().ConfigureAwait(false))?.Response;

            // Both the status and the code must match. A null result or response makes the status
            // test false, so no retry happens.
            return response?.HttpResponse?.StatusCode == StatusCodes.Forbidden &
                   string.Compare(response?.Error?.Code, "0xbe100018", StringComparison.OrdinalIgnoreCase) == 0;
        }

        protected override async Task<TRequestParameters> GetContextAtOperationReInvocation(TRequestParameters contextAtMethodInvocation, IValueProvider<TRequestParameters> onBeforeOperation, IValueProvider<TRequestResult> operationResponseProvider, Task onOperation, CancellationToken? token)
        {
            // The base task is obtained before the delay and awaited after it, so any exception it
            // carries surfaces only once the wait ends.
            var baseContextTask = base.GetContextAtOperationReInvocation(contextAtMethodInvocation, onBeforeOperation, operationResponseProvider, onOperation, token);

            int delay = 0;
            // With any other provider type the delay stays 0, and the retry proceeds without
            // waiting.
            var reinvocationCountingInterventionHandler = onBeforeOperation as InvocationCountingProvider<TRequestParameters>;
            if (reinvocationCountingInterventionHandler != null)
            {
                // Doubles the wait per invocation: a count of 3 gives 2^3 * 1000 = 8000 ms, plus a
                // random 0 to 999 ms added below.
                var exponentialBackoffMilliseconds = (Math.Pow(2, reinvocationCountingInterventionHandler.CurrentInvocationCount) * 1000);
                // The Random is seeded from the current millisecond, and the jitter ranges from 0
                // to 999 ms.
                delay = (int)(exponentialBackoffMilliseconds + new Random(DateTime.Now.Millisecond).Next(0, 1000));
            }

            // A null token is replaced by the default token, so the wait can't be cancelled. A
            // cancelled token ends the wait with TaskCanceledException.
            await Task.Delay(delay, token ?? default(CancellationToken)).ConfigureAwait(false);

            return await baseContextTask.ConfigureAwait(false);
        }
    }
}
