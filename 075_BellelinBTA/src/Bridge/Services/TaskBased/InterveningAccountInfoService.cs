/*
 * Wraps an IAccountInfoService so that GetAccountInfo and UpdateAccountInfo each run through
 * Intervention.TryPerformOperationWithIntervention with an optional per-operation intervention
 * handler. Each call hands over the request parameters, the handler for that operation, the
 * decorated service's own method as the operation to perform, and the cancellation token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/// <summary>
	/// A async-await pattern-based account info service base decorator that can intervene into calls to any async-await pattern-based account info service's operations.
	/// </summary>
	public class InterveningAccountInfoService : DecoratingAccountInfoService
	{
		// Constructors
		public InterveningAccountInfoService(IAccountInfoService objectToDecorate,
			IInterventionHandler<GetAccountInfoRequestParameters, GetAccountInfoResult> getAccountInfoInterventionHandler = null,
			IInterventionHandler<UpdateAccountInfoRequestParameters, UpdateAccountInfoResult> updateAccountInfoInterventionHandler = null) : base(objectToDecorate)
		{
			// Either handler may be null, since both parameters default to null and are stored
			// without a check. What a null handler leads to is decided by
			// TryPerformOperationWithIntervention.
			GetAccountInfoInterventionHandler = getAccountInfoInterventionHandler;
			UpdateAccountInfoInterventionHandler = updateAccountInfoInterventionHandler;
		}

		// Properties
		protected virtual IInterventionHandler<GetAccountInfoRequestParameters, GetAccountInfoResult> GetAccountInfoInterventionHandler { get; }

		protected virtual IInterventionHandler<UpdateAccountInfoRequestParameters, UpdateAccountInfoResult> UpdateAccountInfoInterventionHandler { get; }

		// Methods
		protected override Task<GetAccountInfoResult> GetAccountInfo(GetAccountInfoRequestParameters requestParameters, CancellationToken? token)
		{
			// The decorated service's interface method is passed directly as the operation, rather
			// than the forwarding override inherited from DecoratingAccountInfoService.
			return Intervention.TryPerformOperationWithIntervention(requestParameters, GetAccountInfoInterventionHandler, DecoratedAccountInfoService.GetAccountInfo, token);
		}

		protected override Task<UpdateAccountInfoResult> UpdateAccountInfo(UpdateAccountInfoRequestParameters requestParameters, CancellationToken? token)
		{
			return Intervention.TryPerformOperationWithIntervention(requestParameters, UpdateAccountInfoInterventionHandler, DecoratedAccountInfoService.UpdateAccountInfo, token);
		}
	}
}
