/*
 * Passes the raw HttpResponse to the generic base response typed to BTAResponseSetOnTopFavourites,
 * and adds no members.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseSetOnTopFavourites : BTABaseHttpResponse<BTAResponseSetOnTopFavourites>
    {
        public BTAHttpResponseSetOnTopFavourites(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
