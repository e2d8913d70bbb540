/*
 * Retries a content synchronization call while its response carries an exponential backoff error,
 * waiting longer before each retry. OnBeforeOperation creates a context provider that wraps the
 * request tuple and holds a retry count and the backoff settings. IsReInvokeNeeded and ReInvoke
 * both read the latest response and share that provider instance. ReInvoke stores the settings
 * from the first backoff error, sleeps for the computed delay and raises the count, then hands the
 * repeat call to the base class.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DownloadToGo.SDK;
using Bellelin.TV.DownloadToGo.SDK.Synchronizer;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Service.Intervention.Synchronizer {
    /// <summary>
    /// Only a SynchronizeContentsExponentialBackoffErrorResponse leads to a retry; a success or any
    /// other error ends retrying.
    /// </summary>
    internal sealed class ExponentialBackoffReinvokingInterventionHandler
        : BaseReInvokingInterventionHandler<Tuple<SynchronizerRequest, OwnerType, OwnerId, DeviceId>, SynchronizeContentsResponse> {

        public ExponentialBackoffReinvokingInterventionHandler(
            Func<Tuple<SynchronizerRequest, OwnerType, OwnerId, DeviceId>, CancellationToken?, Task<SynchronizeContentsResponse>> operationToReInvoke
        ) : base(operationToReInvoke) {
        }

        protected override IValueProvider<Tuple<SynchronizerRequest, OwnerType, OwnerId, DeviceId>> OnBeforeOperation(
            Tuple<SynchronizerRequest, OwnerType, OwnerId, DeviceId> contextAtMethodInvocation
        ) {
            // Each call makes a new provider, so its count starts at zero and its backoff settings
            // start unset.
            return new InvocationCountingExponentialBackoffContextProvider(contextAtMethodInvocation);
        }

        protected override Task<bool> IsReInvokeAllowed(
            Tuple<SynchronizerRequest, OwnerType, OwnerId, DeviceId> contextAtMethodInvocation,
            IValueProvider<Tuple<SynchronizerRequest, OwnerType, OwnerId, DeviceId>> onBeforeOperation,
            IValueProvider<SynchronizeContentsResponse> operationResponseProvider,
            Task onOperation
        ) {
            // Places no limit of its own; the retry cap is applied in IsReInvokeNeeded.
            return Task.FromResult(true);
        }

        protected override async Task<bool> IsReInvokeNeeded(
            Tuple<SynchronizerRequest, OwnerType, OwnerId, DeviceId> contextAtMethodInvocation,
            IValueProvider<Tuple<SynchronizerRequest, OwnerType, OwnerId, DeviceId>> onBeforeOperation,
            IValueProvider<SynchronizeContentsResponse> operationResponseProvider,
            Task onOperation
        ) {
            SynchronizeContentsResponse operationResponse = await operationResponseProvider.GetValue().ConfigureAwait(false);

            if(operationResponse.ErrorResponse is SynchronizeContentsExponentialBackoffErrorResponse) {
                InvocationCountingExponentialBackoffContextProvider trackingContextProvider = onBeforeOperation as InvocationCountingExponentialBackoffContextProvider;
                // The settings are only copied in ReInvoke, so the first backoff error always asks
                // for a retry.
                if(trackingContextProvider.ExponentialBackoff == null) {
                    return true;
                }
                // With MaxRetries 3, the count is 0, 1 and 2 at the next three checks, so those
                // retries go ahead; after the third increment the count is 3 and retrying stops.
                if(trackingContextProvider.InvocationCount < trackingContextProvider.ExponentialBackoff.MaxRetries) {
                    return true;
                }
            }
            return false;
        }

        protected override async Task<SynchronizeContentsResponse> ReInvoke(
            Tuple<SynchronizerRequest, OwnerType, OwnerId, DeviceId> contextAtMethodInvocation,
            IValueProvider<Tuple<SynchronizerRequest, OwnerType, OwnerId, DeviceId>> onBeforeOperation,
            IValueProvider<SynchronizeContentsResponse> operationResponseProvider,
            Task onOperation,
            CancellationToken? token
        ) {
            SynchronizeContentsResponse response = await operationResponseProvider.GetValue().ConfigureAwait(false);

            SynchronizeContentsExponentialBackoffErrorResponse backoffResponse = response.ErrorResponse as SynchronizeContentsExponentialBackoffErrorResponse;
            if(backoffResponse != null) {
                InvocationCountingExponentialBackoffContextProvider trackingContextProvider = onBeforeOperation as InvocationCountingExponentialBackoffContextProvider;
                if(trackingContextProvider.ExponentialBackoff == null) {
                    // Settings come only from the first backoff error in this call; settings
                    // carried by later backoff errors are not applied.
                    trackingContextProvider.ExponentialBackoff = backoffResponse.ExponentialBackoff;
                }
                // Wait until the waiting period has expired.
                await System.Threading.Tasks.Task.Delay(trackingContextProvider.GetExponentialBackoffDuration()).ConfigureAwait(false);
                // Increment the invocation count for the next invocation.
                trackingContextProvider.Increment();
            }
            
            // The repeat call goes through the base class with the same arguments, whether or not
            // a wait happened above.
            return await base.ReInvoke(
                contextAtMethodInvocation,
                onBeforeOperation,
                operationResponseProvider,
                onOperation,
                token
            ).ConfigureAwait(false);
        }
    }

    /// <summary>
    /// The value it provides is the unchanged request tuple; the count and settings are mutable
    /// retry state for one call.
    /// </summary>
    internal class InvocationCountingExponentialBackoffContextProvider
        : Bellelin.Core.Providers.TaskBased.BaseValueProvider<Tuple<SynchronizerRequest, OwnerType, OwnerId, DeviceId>> {

        private Tuple<SynchronizerRequest, OwnerType, OwnerId, DeviceId> _SynchronizerRequest;

        public InvocationCountingExponentialBackoffContextProvider(
            Tuple<SynchronizerRequest, OwnerType, OwnerId, DeviceId> synchronizerRequest
        ) {
            _SynchronizerRequest = synchronizerRequest ?? throw new ArgumentNullException(nameof(synchronizerRequest));
        }

        /// <summary>
        /// Zero until the first backoff wait finishes, then raised by one after each wait.
        /// </summary>
        public uint InvocationCount { get; set; }

        public ExponentialBackoff ExponentialBackoff { get; set; }

        protected override Task<Tuple<SynchronizerRequest, OwnerType, OwnerId, DeviceId>> GetValue(CancellationToken? cancellationToken) {
            return Task.FromResult(_SynchronizerRequest);
        }

        public TimeSpan GetExponentialBackoffDuration() {
            if(ExponentialBackoff == null) {
                // With no settings stored the delay is zero, so there is no wait.
                return TimeSpan.FromSeconds(0);
            }

            ExponentialBackoff backoff = ExponentialBackoff;
            // The jitter bound is cut to whole seconds; a bound under one second gives a jitter of
            // zero.
            int randomMax = (int)backoff.RandomIntervalMaximum.TotalSeconds;
            // The seed is the current millisecond, so providers created within the same
            // millisecond draw the same jitter.
            Random randomIntervalGenerator = new Random(DateTime.Now.Millisecond);
            // Delay is BaseInterval seconds times Multiplier to the power of the count, plus a
            // jitter from -randomMax up to randomMax minus one, floored at zero. For example, 2 s
            // base, multiplier 2, count 3 and bound 5 give 16 s plus -5 to 4 s, so 11 to 20 s.
            return TimeSpan.FromSeconds(Math.Max(0, (
                backoff.BaseInterval.TotalSeconds * Math.Pow(backoff.Multiplier, InvocationCount)
            ) + (
                (randomIntervalGenerator.Next(-randomMax, randomMax))
            )));
        }

        public void Increment() {
            InvocationCount++;
        }
    }
}
