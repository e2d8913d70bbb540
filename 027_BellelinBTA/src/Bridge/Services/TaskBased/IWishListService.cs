/*
 * Declares one asynchronous GetWishList call that takes request parameters and returns a
 * GetWishListResult.
 */
using System.Threading.Tasks;
using Bellelin.BTA.Services;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface IWishListService
    {
        Task<Bellelin.BTA.Services.TaskBased.GetWishListResult> GetWishList(GetWishListRequestParameters requestParameters);
    }
}
