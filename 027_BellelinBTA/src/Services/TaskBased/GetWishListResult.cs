/*
 * Holds a wish-list result; the constructor wraps the HTTP response as BTAHttpResponseGetWishList
 * and stores it in Response.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
    public class GetWishListResult : RequestResult<BTAHttpResponseGetWishList>
    {
        public GetWishListResult(HttpResponse httpResponse)
        {
            this.Response = new BTAHttpResponseGetWishList(httpResponse);
        }
    }
}
