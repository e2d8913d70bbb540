/*
 * Passes the raw HttpResponse to the generic base response typed to BTAResponseGetRentedItems, and
 * adds no members.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetRentedItems : BTABaseHttpResponse<BTAResponseGetRentedItems>
    {

        public BTAHttpResponseGetRentedItems(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }
}
