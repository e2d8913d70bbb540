/*
 * Typed response for a social recommendation, whose payload type is the generic
 * BTAResponseSuccess.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class BTAHttpResponseAddSocialReco : BTABaseHttpResponse<BTAResponseSuccess>
    {
        public BTAHttpResponseAddSocialReco(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }
}
