/*
 * Re-invokes a request with growing, jittered delays when its response carries HTTP 403 Forbidden
 * together with one specific error code. The base re-invoking handler asks IsReInvokeNeeded after
 * an attempt. When the answer is yes, it takes the parameters for the next attempt from
 * GetContextAtOperationReInvocation. The delay grows with the attempt count only when the
 * before-operation provider is an InvocationCountingProvider.
 */
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Diagnostics;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using System;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Intervention
{
    using Bellelin.Core.CommandPattern.TaskBased;
    using Bellelin.Core.Diagnostics.TaskBased;
    using Bellelin.Core.IntroduceAssert;
    using Bellelin.BTA.Services;
    using Bellelin.Core.Extensions;
    using Bellelin.BTA.Services.TaskBased;

    public class ExponentialBackoffInterventionHandler<TRequestParameters, TRequestResult, TResultParameters> :
        CountLimitedReInvokingInterventionHandler<TRequestParameters, TRequestResult>
        where TRequestResult : RequestResult<TResultParameters>
        where TResultParameters : BTABaseHttpResponse
    {

        /// <summary>
        /// Passed to the base as its re-invocation limit.
        /// </summary>
        private const uint _MaximumNumberOfReInvokes = 5;

        public ExponentialBackoffInterventionHandler(
            Func<TRequestParameters, CancellationToken?, Task<TRequestResult>> operationToReInvoke) :
            base(operationToReInvoke, _MaximumNumberOfReInvokes)
        {
        }

        protected override bool IsReInvokeNeeded(
            TRequestParameters contextAtMethodInvocation,
            IValueProvider<TRequestParameters> onBeforeOperation,
            IValueProvider<TRequestResult> operationResponseProvider,
            Task onOperation)
        {
            var task = operationResponseProvider.GetValue();

            // Blocks on the response task. A null task, a null result or a null Response leaves
            // result null, which makes the check below false.
            var result = (TResultParameters) ((task?.GetAwaiter().GetResult()) as RequestResult<TResultParameters>)?.Response;

            // Both conditions must hold, and the error-code comparison ignores case.
            return result?.HttpResponse?.StatusCode == StatusCodes.Forbidden && string.Compare(result?.Error?.Code, "0xbe100018", StringComparison.OrdinalIgnoreCase) == 0;
        }

        protected override async Task<TRequestParameters> GetContextAtOperationReInvocation(TRequestParameters contextAtMethodInvocation, IValueProvider<TRequestParameters> onBeforeOperation, IValueProvider<TRequestResult> operationResponseProvider, Task onOperation, CancellationToken? token)
        {
            // The base context is requested before the delay but awaited only after it, so it is
            // produced while the wait runs.
            Task<TRequestParameters> returnValue = base.GetContextAtOperationReInvocation(contextAtMethodInvocation, onBeforeOperation, operationResponseProvider, onOperation, token);

            // Without a counting provider the delay stays 0, and the retry follows immediately.
            int delay = 0;

            if (onBeforeOperation is InvocationCountingProvider<TRequestParameters> counter)    // Assuming zero based for  retrycount in first try
            {
                // Two to the power of the count, in seconds, plus up to 999 ms of random jitter.
                // For example, count 0 gives 1000–1999 ms and count 3 gives 8000–8999 ms.
                delay = (int)(Math.Pow(2, counter.CurrentInvocationCount) * 1000) + (new Random(DateTime.Now.Millisecond).Next(0, 1000));
            }

            // A null token becomes CancellationToken.None, so the wait cannot be cancelled. A
            // cancelled token ends the wait with an exception before any context is returned.
            await Task.Delay(delay, token.GetValueOrDefault()).ConfigureAwait(false);

            return await returnValue.ConfigureAwait(false);
        }
    }
}
