/*
 * Retries a request whose response carries the Forbidden status together with one fixed error
 * code, waiting longer before each retry. The injected handler awaits the first result. It then
 * hands that result to the base class's reinvoke loop, along with a selector that extracts the
 * response to inspect. That loop is where RequiresReinvoke and OnBeforeReinvoke are consulted.
 */
namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using Core;
    using Core.HTTP1_1;
    using Core.TaskBased;
    using BTA.Services;
    using BTA.Services.TaskBased;

    public class ExponentialBackoffResponseHandler : Reinvoker<BTABaseHttpResponse>, IHandlerInjector
    {
        public ExponentialBackoffResponseHandler() : base(MAX_NUMBER_OF_RETRIES)
        {
        }

        protected override Task<bool> RequiresReinvoke(BTABaseHttpResponse retryConditions)
        {
            StatusCode httpResponseStatusCode = retryConditions?.HttpResponse?.StatusCode;
            // A null response or error leaves a null code, which String.Compare orders before any
            // string, so the comparison is nonzero and no retry is requested.
            bool shouldReinvokeBasedOnErrorCode = String.Compare(retryConditions?.Error?.Code, "0xbe100018", StringComparison.OrdinalIgnoreCase) == 0;

            return Task.FromResult(httpResponseStatusCode == StatusCodes.Forbidden && shouldReinvokeBasedOnErrorCode);
        }

        protected override Task OnBeforeReinvoke<TResult>(InvokeContext<TResult> invokeContext)
        {
            // The delay is two to the power of the reinvoke count in seconds, plus up to 999 ms of
            // jitter; for a count of 3 that is 8000 ms plus 0 to 999 ms.
            return Task.Delay((int)(Math.Pow(2, invokeContext.CurrentReinvokeCount) * 1000) + new Random(DateTime.Now.Millisecond).Next(0, 1000));
        }

        protected async Task<ReturnType> InjectHandler<ReturnType, ResponseType>(Task<ReturnType> initialTask, InvokingMethod<ReturnType> methodToInjectHandlerOn, IParameters requestParametersPassedInAtMethodInvocation, IOptions requestOptionsPassedInAtMethodInvocation, CancellationToken? token) 
            where ReturnType : RequestResult<ResponseType>
            where ResponseType : BTABaseHttpResponse
        {
            ReturnType result = await initialTask.ConfigureAwait(false);
            return await HandleReinvoke(result, methodToInjectHandlerOn, requestParametersPassedInAtMethodInvocation, requestOptionsPassedInAtMethodInvocation, (task) =>
            {
                Task<ReturnType> analyzedTask = task;
                bool analyzedTaskCompletedSuccessfully = analyzedTask.CompletedSuccessfully();
                // A task that did not complete successfully yields a null response, which
                // RequiresReinvoke treats as no retry.
                BTABaseHttpResponse responseToAnalyze = analyzedTaskCompletedSuccessfully ? analyzedTask.Result?.Response : default(ResponseType);
                return responseToAnalyze;
            }).ConfigureAwait(false);
        }

        Task<ReturnType> IHandlerInjector.InjectHandler<ReturnType, ParameterType, ResponseType>(Task<ReturnType> initialTask, Func<ParameterType, IOptions, Task<ReturnType>> methodToInjectHandlerOn, ParameterType requestParametersPassedInAtMethodInvocation, IOptions requestOptionsPassedInAtMethodInvocation, CancellationToken? token)
        {
            // The parameter is cast with as, so a value that is not a ParameterType reaches the
            // wrapped method as null.
            return InjectHandler<ReturnType, ResponseType>(initialTask, (parameter, options) => methodToInjectHandlerOn(parameter as ParameterType, options), requestParametersPassedInAtMethodInvocation, requestOptionsPassedInAtMethodInvocation, token);
        }

        public const uint MAX_NUMBER_OF_RETRIES = 5;
    }
}
