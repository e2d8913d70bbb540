/*
 * Typed response for the set-consent call, reading its payload as BTAResponseSuccess through the
 * base class.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class BTAHttpResponseSetConsent : BTABaseHttpResponse<BTAResponseSuccess>
    {
        public BTAHttpResponseSetConsent(HttpResponse httpResponse)
            : base(httpResponse)
        {

        }
    }
}
