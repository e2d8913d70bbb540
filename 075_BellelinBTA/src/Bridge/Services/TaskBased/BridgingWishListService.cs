/*
 * Lets a concrete WishListService stand in for IWishListService. A null service throws
 * ArgumentNullException in the constructor, and GetWishList forwards the parameters and returns
 * the wrapped task as is; the virtual property lets a subclass redirect calls.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	internal class BridgingWishListService : BaseWishListService
	{
		public BridgingWishListService(WishListService bridgeWishListService)
		{
			BridgeWishListService = bridgeWishListService ?? throw new ArgumentNullException(nameof(bridgeWishListService));
		}

		protected virtual WishListService BridgeWishListService { get; }

		protected override Task<GetWishListResult> GetWishList(GetWishListRequestParameters requestParameters)
		{
			return BridgeWishListService.GetWishList(requestParameters);
		}
	}
}
