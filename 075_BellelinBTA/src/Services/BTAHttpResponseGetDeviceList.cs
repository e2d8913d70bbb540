/*
 * Binds an HttpResponse to the BTAResponseGetDeviceList body type; the generic base does all the
 * work.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetDeviceList : BTABaseHttpResponse<BTAResponseGetDeviceList>
    {
        public BTAHttpResponseGetDeviceList(HttpResponse httpResponse) : base(httpResponse) { }

    }
}
