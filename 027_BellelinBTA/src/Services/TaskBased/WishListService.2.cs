/*
 * Wraps the raw HTTP responses of the wish-list add and delete operations in typed result objects,
 * each constructor building its matching response wrapper and storing it in the inherited Response
 * property.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.Serialization;
using Bellelin.Core.Exceptions;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Serialization;

namespace Bellelin.BTA.Services.TaskBased
{
    public class AddToWishListResult : RequestResult<BTAHttpResponseAddToWishList>
    {
        public AddToWishListResult(HttpResponse httpResponse)
        {
            // The constructor only sets Response; any reading of the HTTP response is left to the
            // wrapper type.
            Response = new BTAHttpResponseAddToWishList(httpResponse);
        }
    }


    public class DeleteFromWishListResult : RequestResult<BTAHttpResponseDeleteFromWishList>
    {
        public DeleteFromWishListResult(HttpResponse httpResponse)
        {
            Response = new BTAHttpResponseDeleteFromWishList(httpResponse);
        }
    }
}
