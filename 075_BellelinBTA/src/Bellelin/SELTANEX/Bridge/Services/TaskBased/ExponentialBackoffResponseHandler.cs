using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.SELTANEX.Services;
using Bellelin.SELTANEX.Services.TaskBased;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Lowlevel;
using Bellelin.Core.TaskBased;

namespace Bellelin.SELTANEX.Bridge.Services.TaskBased
{
    /// <summary>
    /// Reinvoker that detects invocations rejected as forbidden with a specific error code & reinvokes them after an exponentially growing delay.
    /// </summary>
    public class ExponentialBackoffResponseHandler : Reinvoker<SELTANEXBaseHttpResponse>, IHandlerInjector
    {
        /// <summary>The maximum number of reinvokes this reinvoker is willing to perform.</summary>
        public const uint MAX_NUMBER_OF_RETRIES = 5u;

        /// <summary>
        /// A constructor of sorts.
        /// </summary>
        public ExponentialBackoffResponseHandler()
            : base(ExponentialBackoffResponseHandler.MAX_NUMBER_OF_RETRIES)
        {
        }

        /// <summary>
        /// Determines whether the response is a forbidden status carrying the retryable error code, wrapped in a Task.
        /// </summary>
        /// <param name="retryConditions"></param>
        /// <returns></returns>
        protected override Task<bool> RequiresReinvoke(SELTANEXBaseHttpResponse retryConditions)
        {
            var httpStatusCode = retryConditions?.HttpResponse?.StatusCode;
            // A null response or error passes a null code into String.Compare, which does not
            // match the code, so no retry is made.
            var hasApiSpecificError = String.Compare(retryConditions?.Error?.Code, "0xbe100018", StringComparison.OrdinalIgnoreCase) == 0;

            // A retry needs both a Forbidden status and that error code; either alone is not
            // enough.
            return Task.FromResult(httpStatusCode == StatusCodes.Forbidden && hasApiSpecificError);
        }



        /// <summary>
        /// Gets a task that will complete after a delay. The delay interval is dependent on the current reinvoke count (retry count). The larger the requeryCount, the larger the delay. <para/>
        /// delay = (2^requeryCount * 1000 + random(0 - 1000))-. Eg; 1000ms, 2000ms, 4000ms etc
        /// </summary>
        /// <typeparam name="TResult"></typeparam>
        /// <param name="invokeContext"></param>
        /// <returns></returns>
        protected override Task OnBeforeReinvoke<TResult>(InvokeContext<TResult> invokeContext)
        {
            // Example: counts 0, 1, 2 give a base of 1000, 2000 and 4000 ms, plus 0-999 ms of
            // jitter, so the fifth retry waits at least 16000 ms. The Random is seeded from the
            // current millisecond, so handlers built in the same millisecond draw the same jitter.
            return Task.Delay((int)(Math.Pow(2, invokeContext.CurrentReinvokeCount) * 1000 + new Random(DateTime.Now.Millisecond).Next(0, 1000)));
        }

        /// <summary>
        /// Injects the backoff reinvocation into the main execution task (i.e. the main task result).
        /// <para>
        /// If the main reinvocation requirements are met, this will wait for the backoff delay.
        /// Then reinvoke the original service invocation method.
        /// </para>
        /// </summary>
        /// <param name="initialTask">The main execution task.
        /// </param>
        /// <param name="methodToInjectHandlerOn">The original service method invocation.</param>
        /// <param name="requestParametersPassedInAtMethodInvocation"> The service invocation request parameters passed in by the API consumer.
        /// </param>
        /// <param name="requestOptionsPassedInAtMethodInvocation">Options passed in by the API consumer (currently unused by the framework, but could still be useful).
        /// </param>
        /// <param name="token"></param>
        /// <returns>A wrapping task that will yield the results of the end-to-end service method invocation (including any reinvocation).</returns>
        protected async Task<ReturnType> InjectHandler<ReturnType, ResponseType>(Task<ReturnType> initialTask,
            InvokingMethod<ReturnType> methodToInjectHandlerOn,
            IParameters requestParametersPassedInAtMethodInvocation,
            IOptions requestOptionsPassedInAtMethodInvocation, CancellationToken? token)
            where ReturnType : RequestResult<ResponseType>
            where ResponseType : SELTANEXBaseHttpResponse
        {
            // The initial call is awaited before any backoff; a failed result gives a null
            // criterion and is returned without a retry.
            var initialResult = await initialTask.ConfigureAwait(false);
            // At most MAX_NUMBER_OF_RETRIES reinvokes run, each after the OnBeforeReinvoke delay;
            // the caller's options are passed on.
            return await HandleReinvoke(initialResult, methodToInjectHandlerOn, requestParametersPassedInAtMethodInvocation,
                optionsAtInvoke: requestOptionsPassedInAtMethodInvocation,
                getReinvokeCriteria: result => result.CompletedSuccessfully() ?
                                                result.Result?.Response :
                                                default(ResponseType)).ConfigureAwait(false);
        }

        #region IHandlerInjector interface implementation

        Task<ReturnType> IHandlerInjector.InjectHandler<ReturnType, ParameterType,
                ResponseType>(Task<ReturnType> initialTask,
                    Func<ParameterType, IOptions, Task<ReturnType>> methodToInjectHandlerOn,
                    ParameterType requestParametersPassedInAtMethodInvocation,
                    IOptions requestOptionsPassedInAtMethodInvocation,
                    CancellationToken? token) {
            // An "as" cast adapts the parameter; a parameter of the wrong type reaches the service
            // method as null.
            return this.InjectHandler<ReturnType, ResponseType>(initialTask,
                (parameter, options) => methodToInjectHandlerOn(parameter as ParameterType, options),
                requestParametersPassedInAtMethodInvocation,
                requestOptionsPassedInAtMethodInvocation, token);
        }

        #endregion
    }
}
