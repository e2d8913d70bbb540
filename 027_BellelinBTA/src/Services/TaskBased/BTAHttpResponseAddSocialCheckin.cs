/*
 * Typed response for the add-check-in call; it adds nothing to the base class and only fixes its
 * payload type to BTAResponseSuccess.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Selberio.Core;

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
