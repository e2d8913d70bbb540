/*
 * Wraps a DRM client unregistration response; BTAResponse is a BTAResponseSuccess parsed on first
 * read and null when IsError is set.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseUnregisterDrmClient : BTABaseHttpResponse<BTAResponseSuccess>
    {
        public BTAHttpResponseUnregisterDrmClient(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
