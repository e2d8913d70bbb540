/*
 * Ties RequestResult to BTAHttpResponseDeleteFromWishList: the raw response goes to the base
 * constructor, and the override wraps a raw response in that typed class.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class DeleteFromWishListResult : RequestResult<BTAHttpResponseDeleteFromWishList>
    {
        public DeleteFromWishListResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override BTAHttpResponseDeleteFromWishList GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseDeleteFromWishList(httpResponse);
        }
    }
}
