/*
 * Wraps a DRM client registration list response; BTAResponseGetDRMClientRegistrations is parsed
 * lazily, and BTAResponse stays null when IsError is set.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetDrmClientRegistrations : BTABaseHttpResponse<BTAResponseGetDRMClientRegistrations>
    {
        public BTAHttpResponseGetDrmClientRegistrations(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
