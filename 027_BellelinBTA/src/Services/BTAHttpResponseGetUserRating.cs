/*
 * Wraps a user rating query response; BTAResponseGetUserRating is parsed on first access unless
 * IsError is set.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetUserRating : BTABaseHttpResponse<BTAResponseGetUserRating>
    {
        public BTAHttpResponseGetUserRating(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
