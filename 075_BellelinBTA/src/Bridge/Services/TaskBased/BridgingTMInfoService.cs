/*
 * Exposes a concrete TMInfoService through ITMInfoService. The constructor rejects a null target
 * with ArgumentNullException, and GetTMInfo passes the parameters and token straight to it,
 * returning its task without awaiting.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	internal class BridgingTMInfoService : BaseTMInfoService
	{
		public BridgingTMInfoService(TMInfoService tmInfoServiceToBridge)
		{
			BridgedTMInfoService = tmInfoServiceToBridge ?? throw new ArgumentNullException(nameof(tmInfoServiceToBridge));
		}

		protected virtual TMInfoService BridgedTMInfoService { get; }

		protected override Task<GetTMInfoResult> GetTMInfo(GetTMInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return BridgedTMInfoService.GetTMInfo(requestParameters, cancellationToken);
		}
	}
}
