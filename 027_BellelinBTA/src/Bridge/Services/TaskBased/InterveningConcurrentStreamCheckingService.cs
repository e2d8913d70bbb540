/*
 * A decorator around an IConcurrentStreamCheckingService that routes each of the four watch
 * operations through Intervention.TryPerformOperationWithIntervention. Each call passes the
 * request, that operation's own intervention handler, and the decorated service's matching method,
 * wrapped by InterventionAdapterProvider.Adapt, as the operation to perform. What is returned, and
 * whether the decorated service is called at all, is decided inside
 * TryPerformOperationWithIntervention. The handlers are fixed at construction and exposed through
 * get-only virtual properties, so a subclass can substitute its own handlers by overriding those
 * properties. Every handler is optional, so one instance can intercept some operations and leave
 * others without a handler.
 */
using Bellelin.BTA.Intervention;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Client side of <see cref="IConcurrentStreamCheckingService"/> as defined by the Bridge SDK.
    /// </summary>
    public class InterveningConcurrentStreamCheckingService : DecoratingConcurrentStreamCheckingService
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="concurrentStreamCheckingServiceToDecorate"></param>
        public InterveningConcurrentStreamCheckingService(
            IConcurrentStreamCheckingService concurrentStreamCheckingServiceToDecorate,
            IInterventionHandler<CheckWatchRequestParameters, CheckWatchResult> checkWatchHandler = null,
            IInterventionHandler<StartWatchRequestParameters, StartWatchResult> startWatchHandler = null,
            IInterventionHandler<RefreshWatchRequestParameters, RefreshWatchResult> refreshWatchHandler = null,
            IInterventionHandler<StopWatchRequestParameters, StopWatchResult> stopWatchHandler = null)
            : base(concurrentStreamCheckingServiceToDecorate)
        {
            // Each handler is stored exactly as given, with no null check, because every parameter
            // defaults to null. The value, null or not, is handed unchanged to
            // TryPerformOperationWithIntervention on each call.
            CheckWatchHandler = checkWatchHandler;
            // Each handler serves only one operation. StartWatch reads only StartWatchHandler, so
            // passing a handler in the wrong position is caught by the generic types and not at
            // run time.
            StartWatchHandler = startWatchHandler;
            // The property is read again on every RefreshWatch call. An overriding getter
            // therefore takes effect at once and makes the stored constructor argument unused.
            RefreshWatchHandler = refreshWatchHandler;
            // The four assignments do not depend on one another, so their order does not matter.
            StopWatchHandler = stopWatchHandler;
        }


        /// <summary>
        /// Invention handler for <see cref="CheckWatch(CheckWatchRequestParameters)"/>.
        /// </summary>
        protected virtual IInterventionHandler<CheckWatchRequestParameters, CheckWatchResult> CheckWatchHandler { get; }

        /// <summary>
        /// Invention handler for <see cref="StartWatch(StartWatchRequestParameters)"/>.
        /// </summary>
        protected virtual IInterventionHandler<StartWatchRequestParameters, StartWatchResult> StartWatchHandler { get; }

        /// <summary>
        /// Invention handler for <see cref="RefreshWatch(RefreshWatchRequestParameters)"/>.
        /// </summary>
        protected virtual IInterventionHandler<RefreshWatchRequestParameters, RefreshWatchResult> RefreshWatchHandler { get; }

        /// <summary>
        /// Invention handler for <see cref="StopWatch(StopWatchRequestParameters)"/>.
        /// </summary>
        protected virtual IInterventionHandler<StopWatchRequestParameters, StopWatchResult> StopWatchHandler { get; }


        /// <summary>
        /// <see cref="CheckWatch(CheckWatchRequestParameters)"/>
        /// </summary>
        /// <param name="requestParameters"></param>
        /// <returns></returns>
        protected override Task<CheckWatchResult> CheckWatch(CheckWatchRequestParameters requestParameters) =>
            Intervention.TryPerformOperationWithIntervention(
                requestParameters,
                CheckWatchHandler,
                InterventionAdapterProvider.Adapt<CheckWatchRequestParameters, CheckWatchResult>(DecoratedConcurrentStreamCheckingService.CheckWatch));

        /// <summary>
        /// <see cref="StartWatch(StartWatchRequestParameters)"/>
        /// </summary>
        /// <param name="requestParameters"></param>
        /// <returns></returns>
        protected override Task<StartWatchResult> StartWatch(StartWatchRequestParameters requestParameters) =>
            Intervention.TryPerformOperationWithIntervention(
                requestParameters,
                StartWatchHandler,
                InterventionAdapterProvider.Adapt<StartWatchRequestParameters, StartWatchResult>(DecoratedConcurrentStreamCheckingService.StartWatch));

        /// <summary>
        /// <see cref="RefreshWatch(RefreshWatchRequestParameters)"/>
        /// </summary>
        /// <param name="requestParameters"></param>
        /// <returns></returns>
        protected override Task<RefreshWatchResult> RefreshWatch(RefreshWatchRequestParameters requestParameters) =>
            Intervention.TryPerformOperationWithIntervention(
                requestParameters,
                RefreshWatchHandler,
                InterventionAdapterProvider.Adapt<RefreshWatchRequestParameters, RefreshWatchResult>(DecoratedConcurrentStreamCheckingService.RefreshWatch));

        /// <summary>
        /// <see cref="StopWatch(StopWatchRequestParameters)"/>
        /// </summary>
        /// <param name="requestParameters"></param>
        /// <returns></returns>
        protected override Task<StopWatchResult> StopWatch(StopWatchRequestParameters requestParameters) =>
            Intervention.TryPerformOperationWithIntervention(
                requestParameters,
                StopWatchHandler,
                InterventionAdapterProvider.Adapt<StopWatchRequestParameters, StopWatchResult>(DecoratedConcurrentStreamCheckingService.StopWatch));
    }
}
