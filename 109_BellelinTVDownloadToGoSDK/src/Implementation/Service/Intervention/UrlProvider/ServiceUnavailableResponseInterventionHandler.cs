/*
 * Retries a download-URL request after a fixed five-second pause when its response reports that
 * the service is unavailable. OnBeforeOperation supplies an invocation-counting provider for the
 * request. IsReInvokeAllowed needs that provider to cap retries, and IsReInvokeNeeded inspects the
 * response. ReInvoke waits and then hands the re-run back to the base class.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Service.Intervention.UrlProvider
{
    internal sealed class ServiceUnavailableResponseInterventionHandler : CountLimitedReInvokingInterventionHandler<GetDownloadUrlRequest, GetDownloadUrlResponse>
    {
        /// <summary>
        /// Fixed pause before each re-invoke.
        /// </summary>
        private readonly TimeSpan _DefaultRetryAfterDuration = TimeSpan.FromSeconds(5);
        /// <summary>
        /// Passed to the base constructor as the re-invoke limit, so one retry is intended per
        /// call.
        /// </summary>
        private static uint _MaximumNumberOfReInvokes => 1;

        public ServiceUnavailableResponseInterventionHandler(Func<GetDownloadUrlRequest, CancellationToken?, Task<GetDownloadUrlResponse>> operationToReInvoke) : base(operationToReInvoke, _MaximumNumberOfReInvokes) { }

        protected override IValueProvider<GetDownloadUrlRequest> OnBeforeOperation(GetDownloadUrlRequest contextAtMethodInvocation)
        {
            return new InvocationCountingProvider<GetDownloadUrlRequest>(contextAtMethodInvocation);
        }

        protected override Task<bool> IsReInvokeAllowed(GetDownloadUrlRequest contextAtMethodInvocation, IValueProvider<GetDownloadUrlRequest> onBeforeOperation, IValueProvider<GetDownloadUrlResponse> operationResponseProvider, Task onOperation)
        {
            // Any other provider type means the invocation count cannot be read, so the check
            // fails fast.
            if (!(onBeforeOperation is InvocationCountingProvider<GetDownloadUrlRequest> invocationCountingProvider))
            {
                throw new ArgumentException("onBeforeOperation needs to be an invocation counting provider.");
            }

            // Example: with a limit of 1, a count of 0 allows a retry, while a count of 1 does
            // not.
            return Task.FromResult(invocationCountingProvider.CurrentInvocationCount < MaximumNumberOfReInvokes);
        }

        protected override async Task<bool> IsReInvokeNeeded(GetDownloadUrlRequest contextAtMethodInvocation, IValueProvider<GetDownloadUrlRequest> onBeforeOperation, IValueProvider<GetDownloadUrlResponse> operationResponseProvider, Task onOperation)
        {
            GetDownloadUrlResponse operationResponse = await operationResponseProvider.GetValue(null).ConfigureAwait(false);

            // Only the service-unavailable error triggers a retry; success or any other error is
            // returned unchanged.
            return operationResponse.ErrorResponse == GetDownloadUrlErrorResponse.ServiceUnavailableResponse;
        }

        protected override async Task<GetDownloadUrlResponse> ReInvoke(GetDownloadUrlRequest contextAtMethodInvocation, IValueProvider<GetDownloadUrlRequest> onBeforeOperation, IValueProvider<GetDownloadUrlResponse> operationResponseProvider, Task onOperation, CancellationToken? token)
        {
            // Delays before the base re-invokes the operation.
            await Task.Delay(_DefaultRetryAfterDuration).ConfigureAwait(false);
            return await base.ReInvoke(contextAtMethodInvocation, onBeforeOperation, operationResponseProvider, onOperation, token).ConfigureAwait(false);
        }
    }
}
