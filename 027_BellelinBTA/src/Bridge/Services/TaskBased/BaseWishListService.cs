using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Defines the base of an <see cref="IWishListService"/> whose operations are implemented by derived classes.
    /// </summary>
    public abstract class BaseWishListService : IWishListService
    {
        /// <summary>
        /// Gets the wish list.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <returns>The wish list result.</returns>
        protected abstract Task<GetWishListResult> GetWishList(GetWishListRequestParameters requestParameters);

        /// <inheritdoc />
        Task<GetWishListResult> IWishListService.GetWishList(GetWishListRequestParameters requestParameters)
        {
            // The interface member is explicit, and the operation takes no cancellation token.
            return GetWishList(requestParameters);
        }
    }
}
