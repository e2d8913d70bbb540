/*
 * Decorates an IWishListService so that GetWishList runs through
 * Intervention.TryPerformOperationWithIntervention with the request, the optional
 * GetWishListHandler and the wrapped service's GetWishList as the operation.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Intervention;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	public class InterveningWishListService : DecoratingWishListService
	{
		public InterveningWishListService(IWishListService decoratedObject,
			IInterventionHandler<GetWishListRequestParameters, GetWishListResult> getWishListHandler = null) 
			: base(decoratedObject)
		{
			GetWishListHandler = getWishListHandler;
		}

		protected virtual IInterventionHandler<GetWishListRequestParameters, GetWishListResult> GetWishListHandler { get; }

		protected override Task<GetWishListResult> GetWishList(GetWishListRequestParameters requestParameters)
		{
			// Follows the same shape as the token and account services: the method group is cast
			// to a Func so Adapt can take it, and no token is passed because GetWishList has none.
			return Intervention.TryPerformOperationWithIntervention(requestParameters, GetWishListHandler, InterventionAdapterProvider.Adapt((Func<GetWishListRequestParameters, Task<GetWishListResult>>) DecoratedObject.GetWishList));
		}
	}
}
