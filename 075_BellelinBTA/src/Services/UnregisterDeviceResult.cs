/*
 * Result of unregistering a device that turns the raw HttpResponse into a
 * BTAHttpResponseUnregisterDevice through the factory override.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services {

    public class UnregisterDeviceResult : RequestResult<BTAHttpResponseUnregisterDevice> {

        public UnregisterDeviceResult (HttpResponse httpResponse) : base(httpResponse) { }

        protected override BTAHttpResponseUnregisterDevice GetBTAHttpResponse (HttpResponse httpResponse){
            return new BTAHttpResponseUnregisterDevice(httpResponse);
        }

    }

}
