/*
 * Passes the raw HttpResponse to the generic base response typed to BTAResponseGetOnTopFavourites,
 * and adds no members.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetOnTopFavourites :BTABaseHttpResponse<BTAResponseGetOnTopFavourites>
    {
        public BTAHttpResponseGetOnTopFavourites(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
