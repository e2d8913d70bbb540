/*
 * Typed response for a social lookup, with BTAResponseGetSocial as the payload type for the base
 * class.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class BTAHttpResponseGetSocial : BTABaseHttpResponse<BTAResponseGetSocial>
    {
        public BTAHttpResponseGetSocial(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }
}
