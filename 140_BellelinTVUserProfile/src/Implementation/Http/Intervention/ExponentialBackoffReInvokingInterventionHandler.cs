using Bellelin.Core;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.UserProfile.Implementation.Http.Headers;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.UserProfile.Implementation.Http.Intervention
{
    /// <summary>
    /// Re-invokes a request only for 503 Service Unavailable responses, waiting a backoff interval
    /// before each retry; every other status is returned as is.
    /// </summary>
    internal sealed class ExponentialBackoffReInvokingInterventionHandler : BaseReInvokingInterventionHandler<HttpRequest, HttpResponse>
    {
        // initial request + 3 retries = 4 interactions
        private const UInt64 MaxReInvokes = 3;
        public ExponentialBackoffReInvokingInterventionHandler(Func<HttpRequest, CancellationToken?, Task<HttpResponse>> operationToReInvoke) : base(operationToReInvoke) { }

        protected override IValueProvider<HttpRequest> OnBeforeOperation(HttpRequest contextAtMethodInvocation)
        {
            // Wraps the request so its invocation count and backoff survive across re-invokes of
            // the same call.
            return new InvocationCountingExponentialBackoffContextProvider(contextAtMethodInvocation);
        }
        protected override Task<Boolean> IsReInvokeAllowed(HttpRequest contextAtMethodInvocation, IValueProvider<HttpRequest> onBeforeOperation, IValueProvider<HttpResponse> operationResponseProvider, Task onOperation)
        {
            // Re-invoking is never vetoed here; IsReInvokeNeeded alone decides.
            return Task.FromResult(true);
        }
        protected override async Task<Boolean> IsReInvokeNeeded(HttpRequest contextAtMethodInvocation, IValueProvider<HttpRequest> onBeforeOperation, IValueProvider<HttpResponse> operationResponseProvider, Task onOperation)
        {
            // Check if a re-Invoke was needed
            HttpResponse response = await operationResponseProvider.GetValue().ConfigureAwait(false);
            // Only the counting provider created in OnBeforeOperation carries the state needed to
            // decide; any other provider means no re-invoke.
            if (response.StatusCode == StatusCodes.ServiceUnavailable &&
                onBeforeOperation is InvocationCountingExponentialBackoffContextProvider icebsp)
            {
                // Backoff not acquired on the initial request => no re-invoke
                // Backoff not acquired on a later request => re-invoke
                if (icebsp.ExponentialBackoff == null && icebsp.InvocationCount == 1)
                    return false;
                else if (icebsp.ExponentialBackoff == null)
                    return true;
                // Backoff invocation? Try again
                else if (icebsp.InvocationCount < MaxReInvokes)
                    return true;
            }
            // Non-503 responses, and 503 once the count reaches MaxReInvokes, end the retry loop.
            return false;
        }
        /// <summary>
        /// The wait and the count increment happen before the base re-invoke, so the count seen by
        /// the next IsReInvokeNeeded already includes this retry.
        /// </summary>
        protected override async Task<HttpResponse> ReInvoke(HttpRequest contextAtMethodInvocation, IValueProvider<HttpRequest> onBeforeOperation, IValueProvider<HttpResponse> operationResponseProvider, Task onOperation, CancellationToken? token)
        {
            // Operation has gone wrong in some way, check result
            HttpResponse response = await operationResponseProvider.GetValue().ConfigureAwait(false);
            // Service unavailable, this is a custom case, otherwise following retry operations would not differ from a non ReInvoke => Default case
            if (response.StatusCode == StatusCodes.ServiceUnavailable)
            {
                // Backoff duration has to be added to any of the following operations, either retry, or following up on the original request (ReInvoke)
                // It is up to this handler to check which request was used for which type of product operation
                if (onBeforeOperation is InvocationCountingExponentialBackoffContextProvider icebsp)
                {
                    // Parse or create a new backoff
                    icebsp.ExponentialBackoff = GetExponentialBackoffContext(response);
                    // Can be null if no configured backoff is present, eg first backoff is differing from following backoffs, or we still know nothing about the backoff time
                    await Task.Delay(icebsp.GetExponentialBackoffDuration()).ConfigureAwait(false);
                    // Increment as we just retried all above clauses
                    icebsp.Increment();
                }
            }
            return await base.ReInvoke(contextAtMethodInvocation, onBeforeOperation, operationResponseProvider, onOperation, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns null when the response has no interval header, leaving the provider to decide
        /// the duration without a configured backoff.
        /// </summary>
        private static ExponentialBackoff GetExponentialBackoffContext(HttpResponse response)
        {
            HttpHeader header = response.Headers.FirstOrDefault(h => h.FieldName == XBaseIntervalHeader.HeaderName);
            if (header == null)
                return null;

            // The header value is read as whole milliseconds, e.g. "500" gives 500 ms; a missing
            // number or one outside UInt32 makes Parse throw.
            return new ExponentialBackoff(TimeSpan.FromMilliseconds(UInt32.Parse(header.FieldValue)));
        }
    }
}
