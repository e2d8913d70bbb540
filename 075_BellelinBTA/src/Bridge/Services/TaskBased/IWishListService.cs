
namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    using Core.HTTP1_1;
    using Bellelin.BTA.Services;
    using Bellelin.BTA.Services.TaskBased;
    using System.Threading.Tasks;

    /// <summary>
    /// Provides access to WishList service 
    /// </summary>
    public interface IWishListService
    {
        /// <summary>
        /// Retrieves the WishList
        /// </summary>
        /// <param name="requestParameters">Request parameters.</param>
        /// <returns>WishList</returns>
        Task<GetWishListResult> GetWishList(GetWishListRequestParameters requestParameters);
    }
}
