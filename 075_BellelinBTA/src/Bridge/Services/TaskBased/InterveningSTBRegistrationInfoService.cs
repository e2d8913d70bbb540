/*
 * Decorates an ISTBRegistrationInfoService so that each of its two operations runs through
 * Intervention.TryPerformOperationWithIntervention, paired with its own optional handler. The read
 * and update paths are independent: each passes its request parameters, its handler, the matching
 * method of the wrapped service as the operation, and the caller's cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	public class InterveningSTBRegistrationInfoService : DecoratingSTBRegistrationInfoService
	{
		/// <summary>
		/// Either handler may be omitted; the null is stored as is and passed on to the
		/// intervention call.
		/// </summary>
		public InterveningSTBRegistrationInfoService(
			ISTBRegistrationInfoService deviceRegistrationServiceToDecorate,
			IInterventionHandler<GetSTBRegistrationInfoRequestParameters, GetSTBRegistrationInfoResult> getSTBRegistrationInfoHandler = null,
			IInterventionHandler<UpdateSTBRegistrationInfoRequestParameters, UpdateSTBRegistrationInfoResult> updateSTBRegistrationInfoHandler = null)
			: base(deviceRegistrationServiceToDecorate)
		{
			GetSTBRegistrationInfoHandler = getSTBRegistrationInfoHandler;
			UpdateSTBRegistrationInfoHandler = updateSTBRegistrationInfoHandler;
		}

		/// <summary>
		/// Unlike the handler properties of the other intervening services, these two are not
		/// virtual, so subclasses cannot replace them.
		/// </summary>
		protected IInterventionHandler<GetSTBRegistrationInfoRequestParameters, GetSTBRegistrationInfoResult> GetSTBRegistrationInfoHandler { get; }
		protected IInterventionHandler<UpdateSTBRegistrationInfoRequestParameters, UpdateSTBRegistrationInfoResult> UpdateSTBRegistrationInfoHandler { get; }

		protected override Task<GetSTBRegistrationInfoResult> GetSTBRegistrationInfo(GetSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken = null)
		{
			return Intervention.TryPerformOperationWithIntervention(requestParameters, GetSTBRegistrationInfoHandler, DecoratedSTBRegistrationInfoService.GetSTBRegistrationInfo, cancellationToken);
		}

		protected override Task<UpdateSTBRegistrationInfoResult> UpdateSTBRegistrationInfo(UpdateSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken = null)
		{
			return Intervention.TryPerformOperationWithIntervention(requestParameters, UpdateSTBRegistrationInfoHandler, DecoratedSTBRegistrationInfoService.UpdateSTBRegistrationInfo, cancellationToken);
		}
	}
}
