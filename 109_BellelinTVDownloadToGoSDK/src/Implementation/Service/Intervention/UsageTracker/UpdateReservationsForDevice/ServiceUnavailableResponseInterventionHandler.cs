/*
 * Retries the UpdateReservationsForDevice call on a short, fixed budget when the service reports
 * that it is unavailable. The base handler drives the flow. OnBeforeOperation wraps the call
 * context in an invocation-counting provider. IsReInvokeAllowed reads that count to enforce the
 * limit. IsReInvokeNeeded inspects the awaited response for ServiceUnavailableResponse, and
 * ReInvoke waits a fixed interval before delegating the repeat call to the base class.
 */
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Intervention.FlowContextAware;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DownloadToGo.SDK.UsageTracker;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Service.Intervention.UsageTracker.UpdateReservationsForDevice
{
    /// <summary>
    /// A <see cref="FlowContextAware.TaskBased.CountLimitedReInvokingInterventionHandler{TContextData,TResponse,TInterventionResult}"/> 
    /// setup to handle the <see cref="IUsageTrackerService.UpdateReservationsForDevice"/> operation and it's related responses.
    /// </summary>
    internal sealed class ServiceUnavailableResponseInterventionHandler : CountLimitedReInvokingInterventionHandler<System.Tuple<UpdateReservationsForDeviceRequest, OwnerType, OwnerId, DeviceId>, UpdateReservationsForDeviceResponse>
    {
        /// <summary>
        /// The management data when the operation should be retried when it couldn't be performed due to a ServiceUnavailableResponse.
        /// </summary>
        /// <remarks>
        /// The "1" in this handler indicates that the operation will be retried 1 time in all, i.e. a total of 2 tries.
        /// </remarks>
        private static uint _MaximumNumberOfReInvokes => 1;

        /// <summary>
        /// Fixed pause used before every re-invoke; no value from the response is consulted, so
        /// each retry waits exactly 5 seconds.
        /// </summary>
        private readonly System.TimeSpan _DefaultRetryAfterDuration = System.TimeSpan.FromSeconds(5);

        /// <summary>
        /// Initializes a new <see cref="ServiceUnavailableResponseInterventionHandler"/> instance. This instance can be used to handle intervention for the <see cref="IUsageTrackerService.UpdateReservationsForDevice"/> operation.
        /// </summary>
        /// <param name="operationToReInvoke">The <see cref="IUsageTrackerService.UpdateReservationsForDevice"/> operation that must be executed within this intervention context.</param>
        public ServiceUnavailableResponseInterventionHandler(System.Func<System.Tuple<UpdateReservationsForDeviceRequest, OwnerType, OwnerId, DeviceId>, System.Threading.CancellationToken?, System.Threading.Tasks.Task<UpdateReservationsForDeviceResponse>> operationToReInvoke)
            : base(operationToReInvoke, _MaximumNumberOfReInvokes)
        {
            
        }

        #region Register data before operation is executed

        /// <inheritdoc cref="FlowContextAware.TaskBased.CountLimitedReInvokingInterventionHandler{TContextData,TResponse,TInterventionResult}.OnBeforeOperation" />
        protected override IValueProvider<System.Tuple<UpdateReservationsForDeviceRequest, OwnerType, OwnerId, DeviceId>> OnBeforeOperation(System.Tuple<UpdateReservationsForDeviceRequest, OwnerType, OwnerId, DeviceId> contextAtMethodInvocation)
        {
            // A new counter is created for each invocation, so counts never carry over between
            // calls; IsReInvokeAllowed requires this exact provider type and throws if a different
            // provider is returned here.
            return new InvocationCountingProvider<System.Tuple<UpdateReservationsForDeviceRequest, OwnerType, OwnerId, DeviceId>>(contextAtMethodInvocation);
        } 

        #endregion

        #region Check if the request should be retried when the target operation is invoked

        /// <inheritdoc cref="FlowContextAware.TaskBased.CountLimitedReInvokingInterventionHandler{TContextData,TResponse,TInterventionResult}.IsReInvokeAllowed" />
        protected override Task<bool> IsReInvokeAllowed(System.Tuple<UpdateReservationsForDeviceRequest, OwnerType, OwnerId, DeviceId> contextAtMethodInvocation, IValueProvider<System.Tuple<UpdateReservationsForDeviceRequest, OwnerType, OwnerId, DeviceId>> onBeforeOperation, IValueProvider<UpdateReservationsForDeviceResponse> operationResponseProvider, Task onOperation)
        {
            // Check the invocation count first 
            if (!(onBeforeOperation is InvocationCountingProvider<System.Tuple<UpdateReservationsForDeviceRequest, OwnerType, OwnerId, DeviceId>> invocationCountingProvider))
            {
                // Guards the cast above, because the retry limit cannot be checked without the
                // count that OnBeforeOperation registered.
                throw new System.ArgumentException($"{nameof(onBeforeOperation)} needs to be an invocation counting provider.");
            }
            // Compares the count against the base class's MaximumNumberOfReInvokes, to which the
            // constructor passes 1; with that limit a re-invoke is allowed only while
            // CurrentInvocationCount is 0, so a count of 1 ends the retries.
            return Task.FromResult(invocationCountingProvider.CurrentInvocationCount < MaximumNumberOfReInvokes);
        }

        /// <inheritdoc cref="FlowContextAware.TaskBased.CountLimitedReInvokingInterventionHandler{TContextData,TResponse,TInterventionResult}.IsReInvokeNeeded" />
        protected override async Task<bool> IsReInvokeNeeded(System.Tuple<UpdateReservationsForDeviceRequest, OwnerType, OwnerId, DeviceId> contextAtMethodInvocation, IValueProvider<System.Tuple<UpdateReservationsForDeviceRequest, OwnerType, OwnerId, DeviceId>> onBeforeOperation, IValueProvider<UpdateReservationsForDeviceResponse> operationResponseProvider, Task onOperation)
        {
            // The response is read through the provider rather than the onOperation task;
            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context.
            UpdateReservationsForDeviceResponse response = await operationResponseProvider.GetValue().ConfigureAwait(continueOnCapturedContext: false);
            // Only ServiceUnavailableResponse asks for a retry; success or any other ErrorResponse
            // value yields false and leaves the response as it is.
            return response.ErrorResponse == UpdateReservationsForDeviceErrorResponse.ServiceUnavailableResponse;
        }

        #endregion

        #region Do the request again until it fails

        /// <inheritdoc cref="FlowContextAware.TaskBased.CountLimitedReInvokingInterventionHandler{TContextData,TResponse,TInterventionResult}.ReInvoke" />
        protected override async Task<UpdateReservationsForDeviceResponse> ReInvoke(System.Tuple<UpdateReservationsForDeviceRequest, OwnerType, OwnerId, DeviceId> contextAtMethodInvocation, IValueProvider<System.Tuple<UpdateReservationsForDeviceRequest, OwnerType, OwnerId, DeviceId>> onBeforeOperation, IValueProvider<UpdateReservationsForDeviceResponse> operationResponseProvider, Task onOperation, CancellationToken? token)
        {
            // Gives the service time to recover before the repeat call; the token is not passed to
            // Task.Delay, so this wait always runs its full 5 seconds, even if cancellation is
            // requested.
            await Task.Delay(_DefaultRetryAfterDuration).ConfigureAwait(continueOnCapturedContext: false);

            // The base implementation performs the actual repeat call with the original context
            // and token, so the request, owner and device values are the same as in the first
            // attempt.
            return await base.ReInvoke(contextAtMethodInvocation, onBeforeOperation, operationResponseProvider, onOperation, token).ConfigureAwait(continueOnCapturedContext: false);
        } 

        #endregion
    }
}
