/*
 * Ties RequestResult to BTAHttpResponseAddToWishList: the raw response goes to the base
 * constructor, and the override wraps a raw response in that typed class.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class AddToWishListResult : RequestResult<BTAHttpResponseAddToWishList>
    {
        public AddToWishListResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override BTAHttpResponseAddToWishList GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseAddToWishList(httpResponse);
        }
    }
}
