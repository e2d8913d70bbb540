/*
 * Retries a request for all account reservations once, after five seconds, when its response
 * reports the service as unavailable. The overrides are hooks for the count-limited re-invoking
 * base class. OnBeforeOperation wraps the owner type and id in a counting provider.
 * IsReInvokeNeeded inspects the response, and IsReInvokeAllowed reads that provider's count
 * against the limit. ReInvoke waits, then hands the repeat to the base.
 */
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DownloadToGo.SDK.UsageTracker;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Service.Intervention.UsageTracker.GetAllAccountReservations
{
    internal sealed class ServiceUnavailableResponseInterventionHandler
            : CountLimitedReInvokingInterventionHandler<Tuple<OwnerType, OwnerId>, GetAllAccountReservationsResponse>
    {
        /// <summary>
        /// Passed to the base constructor as maximumNumberOfReInvokes, so at most one repeat is
        /// configured.
        /// </summary>
        private static uint _MaximumNumberOfReInvokes { get { return 1; } }
        /// <summary>
        /// Fixed pause applied before every repeat, whatever the response says.
        /// </summary>
        private readonly TimeSpan _DefaultRetryAfterDuration = TimeSpan.FromSeconds(5);

        public ServiceUnavailableResponseInterventionHandler
        (
            Func<Tuple<OwnerType, OwnerId>, CancellationToken?, Task<GetAllAccountReservationsResponse>> operationToReInvoke
        ) : base(operationToReInvoke: operationToReInvoke, maximumNumberOfReInvokes: _MaximumNumberOfReInvokes) { }


        /// <summary>
        /// Each run of this hook creates a new provider holding the owner tuple, and
        /// IsReInvokeAllowed later reads its count.
        /// </summary>
        protected override IValueProvider<Tuple<OwnerType, OwnerId>> OnBeforeOperation(Tuple<OwnerType, OwnerId> contextAtMethodInvocation) =>
                new InvocationCountingProvider<Tuple<OwnerType, OwnerId>>(value: contextAtMethodInvocation);


        protected override Task<bool> IsReInvokeAllowed
        (
            Tuple<OwnerType, OwnerId> contextAtMethodInvocation,
            IValueProvider<Tuple<OwnerType, OwnerId>> onBeforeOperation,
            IValueProvider<GetAllAccountReservationsResponse> operationResponseProvider,
            Task onOperation
        )
        {
            // Only the counting provider made in OnBeforeOperation is accepted; any other provider
            // throws instead of silently allowing or refusing a repeat.
            if (onBeforeOperation is InvocationCountingProvider<Tuple<OwnerType, OwnerId>> invocationCountingProvider)
            {
                // With a limit of 1, a count of 0 gives 0 < 1 and allows the repeat; a count of 1
                // refuses it.
                return Task.FromResult(invocationCountingProvider.CurrentInvocationCount < this.MaximumNumberOfReInvokes);
            }
            else
            {
                throw new ArgumentException("onBeforeOperation needs to be an invocation counting provider.");
            }

        }


        protected override async Task<bool> IsReInvokeNeeded
        (
            Tuple<OwnerType, OwnerId> contextAtMethodInvocation,
            IValueProvider<Tuple<OwnerType, OwnerId>> onBeforeOperation,
            IValueProvider<GetAllAccountReservationsResponse> operationResponseProvider,
            Task onOperation
        )
        {
            var _response = await operationResponseProvider.GetValue().ConfigureAwait(false);
            // Only the service-unavailable error asks for a repeat; other errors return false.
            var _isReInvokeNeeded = _response.ErrorResponse == GetAllAccountReservationsErrorResponse.ServiceUnavailableResponse;
            return _isReInvokeNeeded;
        }


        protected override async Task<GetAllAccountReservationsResponse> ReInvoke
        (
            Tuple<OwnerType, OwnerId> contextAtMethodInvocation,
            IValueProvider<Tuple<OwnerType, OwnerId>> onBeforeOperation,
            IValueProvider<GetAllAccountReservationsResponse> operationResponseProvider,
            Task onOperation,
            CancellationToken? token
        )
        {
            // The delay is given no token, so only the base re-invoke receives it.
            await Task.Delay(_DefaultRetryAfterDuration).ConfigureAwait(false);
            return await base.ReInvoke
            (
                contextAtMethodInvocation: contextAtMethodInvocation,
                onBeforeOperation: onBeforeOperation,
                operationResponseProvider: operationResponseProvider,
                onOperation: onOperation,
                token: token).ConfigureAwait(false);
        }
    }
}
