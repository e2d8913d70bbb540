/*
 * Routes the explicit ITMInfoService.GetTMInfo implementation into the protected abstract
 * GetTMInfo, so subclasses supply the behaviour by overriding while callers still go through the
 * interface.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	public abstract class BaseTMInfoService : ITMInfoService
	{
		protected abstract Task<GetTMInfoResult> GetTMInfo(GetTMInfoRequestParameters requestParameters, CancellationToken? cancellationToken);

		Task<GetTMInfoResult> ITMInfoService.GetTMInfo(GetTMInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return GetTMInfo(requestParameters, cancellationToken);
		}
	}
}
