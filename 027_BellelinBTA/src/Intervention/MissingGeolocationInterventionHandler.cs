/*
 * Retries a request once, after attaching a fresh geolocation to its parameters, when the response
 * reports a particular error code. IsReInvokeNeeded reads the finished response and hands the
 * error check to IsGeolocationRequired. GetContextAtOperationReInvocation then fetches a location
 * from the injected provider and sets it on the parameters used for the retry.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Intervention
{
    public class MissingGeoLocationInterventionHandler<TRequestParameters, TRequestResult, TResultParameters> :
        CountLimitedReInvokingInterventionHandler<TRequestParameters, TRequestResult>
        where TRequestParameters : BTARequestParameters
        where TRequestResult : RequestResult<TResultParameters>
        where TResultParameters : BTABaseHttpResponse
    {
        /// <summary>
        /// Only a single retry is allowed, and this limit is passed to the base.
        /// </summary>
        private const uint _MaximumNumberOfReInvokes = 1u;

        public MissingGeoLocationInterventionHandler(IValueProvider<Geolocation> geolocationProvider,
            Func<TRequestParameters, CancellationToken?, Task<TRequestResult>> operationToReInvoke)
            : base(operationToReInvoke, _MaximumNumberOfReInvokes)
        {
            GeolocationProvider = geolocationProvider ?? throw new ArgumentNullException(nameof(geolocationProvider));
        }

        protected virtual IValueProvider<Geolocation> GeolocationProvider { get; }

        protected override async Task<TRequestParameters> GetContextAtOperationReInvocation(TRequestParameters contextAtMethodInvocation, IValueProvider<TRequestParameters> onBeforeOperation, IValueProvider<TRequestResult> operationResponseProvider, Task onOperation, CancellationToken? token)
        {
            // The same parameters object is returned, with its Geolocation replaced.
            TRequestParameters returnValue = contextAtMethodInvocation;
            // A null context is returned as is, and the provider is not called.
            if (returnValue != null)
            {
                // The token is forwarded to the provider, and whatever location it returns
                // overwrites the previous one.
                Geolocation geolocation = await GeolocationProvider.GetValue(token).ConfigureAwait(continueOnCapturedContext: false);
                returnValue.Geolocation = geolocation;                
            }
            return returnValue;
        }

        protected override bool IsReInvokeNeeded
            (
                TRequestParameters contextAtMethodInvocation,
                IValueProvider<TRequestParameters> onBeforeOperation,
                IValueProvider<TRequestResult> operationResponseProvider,
                Task onOperation
            )
        {
            var task = operationResponseProvider.GetValue();

            // Blocks on the response task. A null task, or a result that is not a TRequestResult,
            // means no retry.
            if (task?.GetAwaiter().GetResult() is TRequestResult operationResponse)
            {
                return IsGeolocationRequired(operationResponse);
            }

            return false;
        }

        protected virtual bool IsGeolocationRequired(TRequestResult responseResult)
        {
            bool reInvoke = false;
            // A null responseResult or Response yields null parameters, and so a null error code.
            var responseParameters = (TResultParameters) ((RequestResult<TResultParameters>)responseResult)?.Response;
            var errorCode = responseParameters?.Error?.Code;
            // Case-insensitive match on one fixed code. A missing code never triggers a retry.
            if (errorCode != null && string.Compare(errorCode, "0xbe105502", StringComparison.OrdinalIgnoreCase) == 0)
            {
                reInvoke = true;
            }
            return reInvoke;
        }
    }
}
