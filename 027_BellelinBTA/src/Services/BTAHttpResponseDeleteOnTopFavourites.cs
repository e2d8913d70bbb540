/*
 * Wraps a raw HttpResponse for the on-top-favourites delete call, typed to the shared
 * BTAResponseSuccess payload.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseDeleteOnTopFavourites : BTABaseHttpResponse<BTAResponseSuccess>
    {
        public BTAHttpResponseDeleteOnTopFavourites(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
