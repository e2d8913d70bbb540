/*
 * Re-invokes a synchronize-contents call after a fixed five-second wait when its response reports
 * the service as unavailable. The base count-limited handler runs the operation and decides
 * whether to re-invoke through IsReInvokeNeeded and IsReInvokeAllowed. OnBeforeOperation wraps the
 * call context in an InvocationCountingProvider, and IsReInvokeAllowed compares that provider's
 * count with the limit. ReInvoke delays, then hands the same context, providers and token to the
 * base re-invocation.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Service.Intervention.Synchronizer {
    using global::Bellelin.TV.DownloadToGo.SDK.Synchronizer;

    using Types = Tuple<global::Bellelin.TV.DownloadToGo.SDK.Synchronizer.SynchronizerRequest, global::Bellelin.TV.DownloadToGo.SDK.Synchronizer.OwnerType, global::Bellelin.TV.DownloadToGo.SDK.Synchronizer.OwnerId, global::Bellelin.TV.DownloadToGo.SDK.Synchronizer.DeviceId>;

    internal sealed class ServiceUnavailableResponseInterventionHandler : CountLimitedReInvokingInterventionHandler<Types, SynchronizeContentsResponse> {
        /// <summary>
        /// This limit of 1 is passed to the base constructor and is later read back through the
        /// base MaximumNumberOfReInvokes property.
        /// </summary>
        private static uint _MaximumNumberOfReInvokes { get { return 1; } }
        /// <summary>
        /// The wait is fixed; nothing read from the response changes it.
        /// </summary>
        private readonly TimeSpan _DefaultRetryAfterDuration = TimeSpan.FromSeconds(5);

        public ServiceUnavailableResponseInterventionHandler(Func<Types, CancellationToken?, Task<SynchronizeContentsResponse>> operationToReInvoke)
            : base(operationToReInvoke, _MaximumNumberOfReInvokes) {
        }

        protected override IValueProvider<Types> OnBeforeOperation(Types contextAtMethodInvocation) {
            return new InvocationCountingProvider<Types>(contextAtMethodInvocation);
        }

        protected override Task<bool> IsReInvokeAllowed(Types contextAtMethodInvocation, IValueProvider<Types> onBeforeOperation, IValueProvider<SynchronizeContentsResponse> operationResponseProvider, Task onOperation) {
            // Counting relies on OnBeforeOperation having returned an InvocationCountingProvider;
            // any other provider kind ends in ArgumentException.
            var invocationCountingProvider = onBeforeOperation as InvocationCountingProvider<Types>;
            if (invocationCountingProvider != null)
                return Task.FromResult(invocationCountingProvider.CurrentInvocationCount < MaximumNumberOfReInvokes);

            throw new ArgumentException("onBeforeOperation needs to be an invocation counting provider.");
        }

        protected override async Task<bool> IsReInvokeNeeded(Types contextAtMethodInvocation, IValueProvider<Types> onBeforeOperation, IValueProvider<SynchronizeContentsResponse> operationResponseProvider, Task onOperation) {
            // Only ServiceUnavailableResponse triggers a retry; success or any other error
            // response is returned as it is.
            return (await operationResponseProvider.GetValue().ConfigureAwait(false)).ErrorResponse == SynchronizeContentsErrorResponse.ServiceUnavailableResponse;
        }

        protected override async Task<SynchronizeContentsResponse> ReInvoke(Types contextAtMethodInvocation, IValueProvider<Types> onBeforeOperation, IValueProvider<SynchronizeContentsResponse> operationResponseProvider, Task onOperation, CancellationToken? token) {
            // The delay comes before each re-invoke, so a retried call starts at least five
            // seconds after the failed one.
            await Task.Delay(_DefaultRetryAfterDuration).ConfigureAwait(false);
            return await base.ReInvoke(contextAtMethodInvocation, onBeforeOperation, operationResponseProvider, onOperation, token).ConfigureAwait(false);
        }
        }
}
