/*
 * Result of the device registrations lookup that turns the raw HttpResponse into a
 * BTAHttpResponseGetDeviceRegistrations through the factory override below.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services {

    public class GetDeviceRegistrationsResult : RequestResult<BTAHttpResponseGetDeviceRegistrations> {

        public GetDeviceRegistrationsResult (HttpResponse httpResponse) : base(httpResponse) { }

        protected override BTAHttpResponseGetDeviceRegistrations GetBTAHttpResponse (HttpResponse httpResponse){
            return new BTAHttpResponseGetDeviceRegistrations(httpResponse);
        }

    }

}
