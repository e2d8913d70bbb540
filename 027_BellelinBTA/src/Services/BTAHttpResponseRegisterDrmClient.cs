/*
 * Wraps a DRM client registration response as BTAResponseSuccess; IsError is judged from the
 * status code and any XML ERROR element.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseRegisterDrmClient : BTABaseHttpResponse<BTAResponseSuccess>
    {
        public BTAHttpResponseRegisterDrmClient(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
