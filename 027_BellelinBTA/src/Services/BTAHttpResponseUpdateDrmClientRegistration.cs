/*
 * Wraps a DRM client registration update response; BTAResponseSuccess is parsed on first access,
 * and Error is filled from the XML when IsError is set.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseUpdateDrmClientRegistration : BTABaseHttpResponse<BTAResponseSuccess>
    {
        public BTAHttpResponseUpdateDrmClientRegistration(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
