/*
 * Binds a raw HttpResponse to the BTAResponseGetDeviceList_v51 model type through the generic
 * response base, adding nothing else.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services {

    public class BTAHttpResponseGetDeviceList_v51 : BTABaseHttpResponse<BTAResponseGetDeviceList_v51> {

        public BTAHttpResponseGetDeviceList_v51 (HttpResponse httpResponse) : base(httpResponse) { }

    }

}
