/*
 * Decorates a wish list service so GetWishList goes through the injector's StartAndInjectHandler;
 * the class is marked obsolete in favour of BridgingWishListService.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using Bellelin.Core.BridgePattern.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    [Obsolete("2019/01/28: Use " + nameof(BridgingWishListService) + " instead.")]
    public class ResponseHandlingWishListService : IDecoratorPattern<IWishListService>, IWishListService
    {
		public virtual IWishListService DecoratedObject { get; private set; }
		public virtual IHandlerInjector HandlerInjector { get; private set; }
		public ResponseHandlingWishListService(IWishListService decoratedObject, IHandlerInjector handlerInjector)
		{
			// A null service or injector fails here with ArgumentNullException rather than later
			// at call time.
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
			HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
		}
		Task<GetWishListResult> IWishListService.GetWishList(GetWishListRequestParameters requestParameters)
		{
			// The decorated GetWishList is passed as a method group together with the request
			// parameters and BTAHttpResponseGetWishList as the response type.
			return HandlerInjector.StartAndInjectHandler<GetWishListResult, GetWishListRequestParameters, BTAHttpResponseGetWishList>
				(DecoratedObject.GetWishList, requestParameters);
		}
	}
}
