/*
 * Retries a get-all-device-reservations call when its response carries the service-unavailable
 * error. Before the call, the owner type, owner id and device id tuple is wrapped in an
 * invocation-counting provider. After the call, one check reads the response's error to decide
 * whether a retry is needed, and another compares the provider's count with the limit to decide
 * whether one is allowed. A retry waits five seconds and then hands the same context to the base
 * re-invoke.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Exceptions;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DownloadToGo.SDK.UsageTracker;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Service.Intervention.UsageTracker.GetAllDeviceReservations
{
	internal sealed class ServiceUnavailableResponseInterventionHandler : CountLimitedReInvokingInterventionHandler<Tuple<OwnerType, OwnerId, DeviceId>, GetAllDeviceReservationsResponse>
	{
		/// <summary>
		/// Re-invoke limit handed to the base constructor.
		/// </summary>
		private static uint _MaximumNumberOfReInvokes => 1U;

		/// <summary>
		/// Fixed wait before each retry; it is not read from the response.
		/// </summary>
		private readonly TimeSpan _DefaultRetryAfterDuration = TimeSpan.FromSeconds(5);

		public ServiceUnavailableResponseInterventionHandler(Func<Tuple<OwnerType, OwnerId, DeviceId>, CancellationToken?, Task<GetAllDeviceReservationsResponse>> operationToReInvoke) :
			base(operationToReInvoke, _MaximumNumberOfReInvokes)
		{ }

		protected override IValueProvider<Tuple<OwnerType, OwnerId, DeviceId>> OnBeforeOperation(Tuple<OwnerType, OwnerId, DeviceId> contextAtMethodInvocation)
		{
			// This counting provider is required, because IsReInvokeAllowed throws
			// ArgumentException for any other provider.
			return new CountLimitedReInvokingInterventionHandler<Tuple<OwnerType, OwnerId, DeviceId>, GetAllDeviceReservationsResponse>.InvocationCountingProvider<Tuple<OwnerType, OwnerId, DeviceId>>(contextAtMethodInvocation);
		}

		protected override Task<bool> IsReInvokeAllowed(Tuple<OwnerType, OwnerId, DeviceId> contextAtMethodInvocation, IValueProvider<Tuple<OwnerType, OwnerId, DeviceId>> onBeforeOperation, IValueProvider<GetAllDeviceReservationsResponse> operationResponseProvider, Task onOperation)
		{
			
			if (onBeforeOperation is CountLimitedReInvokingInterventionHandler<Tuple<OwnerType, OwnerId, DeviceId>, GetAllDeviceReservationsResponse>.InvocationCountingProvider<Tuple<OwnerType, OwnerId, DeviceId>> countingProvider)
			{
				// With a limit of 1, a count of 0 allows a retry and a count of 1 refuses it.
				return Task.FromResult(countingProvider.CurrentInvocationCount < (long)MaximumNumberOfReInvokes);
			}
			throw new ArgumentException("onBeforeOperation needs to be an invocation counting provider.");
		}

		protected override async Task<bool> IsReInvokeNeeded(Tuple<OwnerType, OwnerId, DeviceId> contextAtMethodInvocation, IValueProvider<Tuple<OwnerType, OwnerId, DeviceId>> onBeforeOperation, IValueProvider<GetAllDeviceReservationsResponse> operationResponseProvider, Task onOperation)
		{
			// Only the service-unavailable error asks for a retry; any other error value returns
			// false.
			var invocationSuccessful = (await operationResponseProvider.GetValue().ConfigureAwait(false)).ErrorResponse == GetAllDeviceReservationsErrorResponse.ServiceUnavailableResponse;
			
			return invocationSuccessful;
			
		}

		protected override async Task<GetAllDeviceReservationsResponse> ReInvoke(
			Tuple<OwnerType, OwnerId, DeviceId> contextAtMethodInvocation,
			IValueProvider<Tuple<OwnerType, OwnerId, DeviceId>> onBeforeOperation,
			IValueProvider<GetAllDeviceReservationsResponse> operationResponseProvider,
			Task onOperation,
			CancellationToken? token
		)
		{
			// No token is passed to this delay, so the full five seconds elapse before the token
			// reaches the base re-invoke.
			await Task.Delay(_DefaultRetryAfterDuration).ConfigureAwait(false);
			return await base.ReInvoke(contextAtMethodInvocation, onBeforeOperation, operationResponseProvider, onOperation, token).ConfigureAwait(false);
		}
	}
}
