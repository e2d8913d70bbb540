/*
 * Binds a raw HttpResponse to the BTAResponseGetDeviceRegistrations_v51 model; the class name
 * drops the _v51 suffix, but the type argument keeps it.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services {

    public class BTAHttpResponseGetDeviceRegistrations : BTABaseHttpResponse<BTAResponseGetDeviceRegistrations_v51> {

        public BTAHttpResponseGetDeviceRegistrations (HttpResponse httpResponse) : base(httpResponse) { }

    }

}
