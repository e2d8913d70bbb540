/*
 * Typed response for a social check-in, whose payload type is the generic BTAResponseSuccess.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class BTAHttpResponseAddSocialCheckin : BTABaseHttpResponse<BTAResponseSuccess>
    {
        public BTAHttpResponseAddSocialCheckin(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }
}
