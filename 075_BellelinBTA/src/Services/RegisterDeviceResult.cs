/*
 * Result of device registration that turns the raw HttpResponse into a
 * BTAHttpResponseRegisterDevice through the factory override below.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services {

    public class RegisterDeviceResult : RequestResult<BTAHttpResponseRegisterDevice> {

        public RegisterDeviceResult (HttpResponse httpResponse) : base(httpResponse) { }

        protected override BTAHttpResponseRegisterDevice GetBTAHttpResponse (HttpResponse httpResponse){
            return new BTAHttpResponseRegisterDevice(httpResponse);
        }

    }

}
