/*
 * Result of the device list request that turns the raw HttpResponse into a
 * BTAHttpResponseGetDeviceList_v51 through the factory override.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services {

    public class GetDeviceListResult : RequestResult<BTAHttpResponseGetDeviceList_v51> {

        public GetDeviceListResult (HttpResponse httpResponse) : base(httpResponse) { }

        protected override BTAHttpResponseGetDeviceList_v51 GetBTAHttpResponse (HttpResponse httpResponse){
            return new BTAHttpResponseGetDeviceList_v51(httpResponse);
        }

    }

}
