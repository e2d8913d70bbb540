/*
 * Wraps an item rental response; BTAResponseItemRental is parsed from the payload on first access
 * unless IsError is set.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseItemRental : BTABaseHttpResponse<BTAResponseItemRental>
    {
        public BTAHttpResponseItemRental(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
