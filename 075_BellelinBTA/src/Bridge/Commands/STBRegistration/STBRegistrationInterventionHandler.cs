/*
 * Retries a BTA request after registering the device when the response carries one of three listed
 * error codes. IsReInvokeNeeded reads the finished operation's result and decides whether to
 * repeat it. If so, GetContextAtOperationReInvocation runs the injected registration command and
 * hands back the original parameters for the repeat call.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Bridge.Commands.STBRegistration
{
    public class STBRegistrationInterventionHandler<TRequestParameters, TRequestResult, TResultParameters> : CountLimitedReInvokingInterventionHandler<TRequestParameters, TRequestResult>
                                                                                                                                                            where TRequestResult : RequestResult<TResultParameters>
                                                                                                                                                            where TResultParameters : BTABaseHttpResponse
    {
        private readonly ICommand _Registration;

        /// <summary>
        /// Throws ArgumentNullException for a null registration command; the callback and a count
        /// of 1 are passed to the base class.
        /// </summary>
        public STBRegistrationInterventionHandler(ICommand registration,
                                                  Func<TRequestParameters, CancellationToken?, Task<TRequestResult>> operationOnCalleeCallback) :
                                                      base(operationOnCalleeCallback, 1)
        {
            _Registration = registration ?? throw new ArgumentNullException(nameof(registration));
        }

        /// <summary>
        /// Matched with Enumerable.Contains, so the comparison is ordinal and case-sensitive:
        /// "0xbe100725" matches, "0xBE100725" does not.
        /// </summary>
        private static readonly string[] ErrorsToMatch = new string[] 
        {
            "0xbe100724",
            "0xbe100725",
            "0xbe100722",
        };

        /// <summary>
        /// Registration must finish before this returns. If it throws, the exception propagates and
        /// no retry parameters are produced. The input parameters come back unchanged, so the
        /// repeated request is identical to the first.
        /// </summary>
        protected override async Task<TRequestParameters> GetContextAtOperationReInvocation(TRequestParameters contextAtMethodInvocation, IValueProvider<TRequestParameters> onBeforeOperation, IValueProvider<TRequestResult> operationResponseProvider, Task onOperation, CancellationToken? token)
        {
            // Register device
            await _Registration.Execute(token).ConfigureAwait(false);

            // Re-try operation
            return contextAtMethodInvocation;
        }

        protected override async Task<bool> IsReInvokeNeeded(TRequestParameters contextAtMethodInvocation, IValueProvider<TRequestParameters> onBeforeOperation, IValueProvider<TRequestResult> operationResponseProvider, Task onOperation)
        {
            // No cancellation token is passed when reading the response.
            var operationResponse = await operationResponseProvider.GetValue(null).ConfigureAwait(false);
            var requestResult = operationResponse as RequestResult<TResultParameters>;
            
            var result = requestResult?.Response;

            // A null response, a non-error response or a null error code all give false, because
            // the list holds no null.
            var reInvocationNeeded = result != null && 
                                     result.IsError && 
                                     ErrorsToMatch.Contains(result.Error?.Code);

            return reInvocationNeeded;
        }
    }
}
