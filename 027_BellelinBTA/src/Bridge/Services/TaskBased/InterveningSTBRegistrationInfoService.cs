/*
 * Decorates an ISTBRegistrationInfoService so that each get and update call runs through
 * Intervention.TryPerformOperationWithIntervention with an optional handler for that operation.
 * The request, the handler, the wrapped service's method and the caller's cancellation token are
 * passed to that helper, and its task is returned. Either handler may be left null at
 * construction; the helper decides what happens then. The base class's null check on the wrapped
 * service still applies.
 */
using Bellelin.BTA.Intervention;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public class InterveningSTBRegistrationInfoService : DecoratingSTBRegistrationInfoService
    {
        public InterveningSTBRegistrationInfoService(
            ISTBRegistrationInfoService deviceRegistrationServiceToDecorate,
            IInterventionHandler<GetSTBRegistrationInfoRequestParameters, BTA.Services.TaskBased.GetSTBRegistrationInfoResult> getSTBRegistrationInfoHandler = null,
            IInterventionHandler<UpdateSTBRegistrationInfoRequestParameters, BTA.Services.TaskBased.UpdateSTBRegistrationInfoResult> updateSTBRegistrationInfoHandler = null
            ) : base(deviceRegistrationServiceToDecorate)
        {
            // Handlers are stored as given, null included, and are read back only through the
            // virtual properties below.
            GetSTBRegistrationInfoHandler = getSTBRegistrationInfoHandler;
            UpdateSTBRegistrationInfoHandler = updateSTBRegistrationInfoHandler;
        }

        protected virtual IInterventionHandler<GetSTBRegistrationInfoRequestParameters, BTA.Services.TaskBased.GetSTBRegistrationInfoResult> GetSTBRegistrationInfoHandler { get; }
        protected virtual IInterventionHandler<UpdateSTBRegistrationInfoRequestParameters, BTA.Services.TaskBased.UpdateSTBRegistrationInfoResult> UpdateSTBRegistrationInfoHandler { get; }

        /// <summary>
        /// Calls the wrapped service's method directly instead of the base override, so the base
        /// pass-through is replaced rather than chained. The method group already takes the request
        /// and the token, so it is passed to the helper without the adapter that the show-case and
        /// series-recording services use.
        /// </summary>
        protected override Task<BTA.Services.TaskBased.GetSTBRegistrationInfoResult> GetSTBRegistrationInfo(GetSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken = null)
        {
            return Intervention.TryPerformOperationWithIntervention(requestParameters, GetSTBRegistrationInfoHandler,
                DecoratedSTBRegistrationInfoService.GetSTBRegistrationInfo, cancellationToken);
        }

        protected override Task<BTA.Services.TaskBased.UpdateSTBRegistrationInfoResult> UpdateSTBRegistrationInfo(UpdateSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken = null)
        {
            return Intervention.TryPerformOperationWithIntervention(requestParameters, UpdateSTBRegistrationInfoHandler,
                DecoratedSTBRegistrationInfoService.UpdateSTBRegistrationInfo, cancellationToken);
        }
    }
}
