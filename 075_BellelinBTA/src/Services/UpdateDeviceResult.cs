/*
 * Result of the device update that turns the raw HttpResponse into a BTAHttpResponseUpdateDevice
 * through the factory override.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services {

    public class UpdateDeviceResult : RequestResult<BTAHttpResponseUpdateDevice> {

        public UpdateDeviceResult (HttpResponse httpResponse) : base(httpResponse) { }

        protected override BTAHttpResponseUpdateDevice GetBTAHttpResponse (HttpResponse httpResponse){
            return new BTAHttpResponseUpdateDevice(httpResponse);
        }

    }

}
