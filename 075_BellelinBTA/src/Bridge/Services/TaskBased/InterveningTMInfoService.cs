/*
 * Decorates an ITMInfoService so that GetTMInfo runs through
 * Intervention.TryPerformOperationWithIntervention with the request, the optional GetTMInfoHandler
 * and the caller's token.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	public class InterveningTMInfoService : DecoratingTMInfoService
	{
		public InterveningTMInfoService(ITMInfoService serviceToDecorate,
			IInterventionHandler<GetTMInfoRequestParameters, GetTMInfoResult> getTMInfoHandler = null)
			: base(serviceToDecorate)
		{
			GetTMInfoHandler = getTMInfoHandler;
		}

		protected virtual IInterventionHandler<GetTMInfoRequestParameters, GetTMInfoResult> GetTMInfoHandler { get; }

		protected override Task<GetTMInfoResult> GetTMInfo(GetTMInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			// A delegate made from base.GetTMInfo binds non-virtually to DecoratingTMInfoService's
			// override, which forwards to the wrapped service; passing plain GetTMInfo would
			// instead call this method again, recursing without end.
			return Intervention.TryPerformOperationWithIntervention(requestParameters, GetTMInfoHandler, base.GetTMInfo, cancellationToken);
		}
	}
}
