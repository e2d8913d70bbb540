/*
 * Intervention handler that re-invokes a wrapped operation with its original parameters when it
 * fails with one of three listed error codes, after first running a registration command.
 * IsReInvokeNeeded inspects the operation's result, and GetContextAtOperationReInvocation performs
 * the registration before the base class repeats the call.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.Core.BridgePattern.TaskBased;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Commands.STBRegistration
{
    public class STBRegistrationInterventionHandler<TRequestParameters, TRequestResult, TResultParameters> : CountLimitedReInvokingInterventionHandler<TRequestParameters, TRequestResult>
        where TRequestResult : BTA.Services.TaskBased.RequestResult<TResultParameters>
        where TResultParameters : BTABaseHttpResponse
    {
        /// <summary>
        /// Passes 1 as the limit to the count-limited base class, together with the operation
        /// callback.
        /// </summary>
        public STBRegistrationInterventionHandler(ICommand registration, Func<TRequestParameters, CancellationToken?, Task<TRequestResult>> operationOnCalleeCallback) : base(operationOnCalleeCallback, 1)
        {
            this._Registration = registration ?? throw new ArgumentNullException(nameof(registration));
        }

        private readonly ICommand _Registration;


        /// <summary>
        /// These codes are matched by exact string comparison, so, unlike STBRegistration's switch,
        /// they must arrive in this lower-case form.
        /// </summary>
        private static readonly string[] ErrorsToMatch = new []{
            "0xbe100724", "0xbe100725", "0xbe100722"
        };

        protected override async Task<TRequestParameters> GetContextAtOperationReInvocation(TRequestParameters? contextAtMethodInvocation, IValueProvider<TRequestParameters> onBeforeOperation, IValueProvider<TRequestResult> operationResponseProvider, Task onOperation, CancellationToken? token)
        {
            
            // Registration must finish before the operation is repeated; its outcome is not
            // checked, and the context is returned unchanged.
            await _Registration.Execute(token).ConfigureAwait(false);

            return contextAtMethodInvocation;
        }

        protected override bool IsReInvokeNeeded(TRequestParameters? contextAtMethodInvocation, IValueProvider<TRequestParameters> onBeforeOperation, IValueProvider<TRequestResult> operationResponseProvider, Task onOperation)
        {
            // Blocks synchronously on the result provider's task, because this override is not
            // async.
            var response = operationResponseProvider.GetValue()?.GetAwaiter().GetResult()?.Response;

            if (response is not null && response.IsError)
            {
                // A null error code never matches, so it yields false.
                return ErrorsToMatch.Contains(response.Error?.Code);
            }

            return false;
        }

    }
}
