/*
 * Decorates an ITokenService so that GetToken runs through
 * Intervention.TryPerformOperationWithIntervention with the request and an optional handler, using
 * the wrapped service's GetToken as the operation.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Intervention;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	public class InterveningTokenService : DecoratingTokenService
	{
		public InterveningTokenService(ITokenService decoratedObject,
			IInterventionHandler<GetTokenRequestParameters, GetTokenResult> getTokenHandler = null)
			: base(decoratedObject)
		{
			GetTokenHandler = getTokenHandler;
		}

		protected virtual IInterventionHandler<GetTokenRequestParameters, GetTokenResult> GetTokenHandler { get; }

		protected override Task<GetTokenResult> GetToken(GetTokenRequestParameters requestParameters)
		{
			// The cast gives the method group a concrete Func type for
			// InterventionAdapterProvider.Adapt, whose result goes to the intervention call; no
			// token is passed because GetToken takes none.
			return Intervention.TryPerformOperationWithIntervention(requestParameters, GetTokenHandler, InterventionAdapterProvider.Adapt((Func<GetTokenRequestParameters, Task<GetTokenResult>>) DecoratedObject.GetToken));
		}
	}
}
