/*
 * Typed response for unlinking social networks; it only passes the HttpResponse to the base class
 * and picks BTAResponseSuccess as the payload type.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Selberio.Core;

namespace Bellelin.BTA.Services.TaskBased
{
    public class BTAHttpResponseUnlinkSocialNetworks : BTABaseHttpResponse<BTAResponseSuccess>
    {
        public BTAHttpResponseUnlinkSocialNetworks(HttpResponse httpResponse)
            : base(httpResponse)
        {

        }
    }
}
