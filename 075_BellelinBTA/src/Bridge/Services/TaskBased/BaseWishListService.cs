/*
 * Forwards the explicitly implemented IWishListService.GetWishList to a protected abstract
 * GetWishList, which subclasses override to produce the actual result.
 */
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	public abstract class BaseWishListService : IWishListService
	{
		protected abstract Task<GetWishListResult> GetWishList(GetWishListRequestParameters requestParameters);

		Task<GetWishListResult> IWishListService.GetWishList(GetWishListRequestParameters requestParameters)
		{
			return GetWishList(requestParameters);
		}
	}
}
