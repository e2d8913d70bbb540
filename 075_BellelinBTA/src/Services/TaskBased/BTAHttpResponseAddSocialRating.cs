/*
 * Typed response for a social rating, whose payload type is the generic BTAResponseSuccess.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class BTAHttpResponseAddSocialRating : BTABaseHttpResponse<BTAResponseSuccess>
    {
        public BTAHttpResponseAddSocialRating(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }
}
