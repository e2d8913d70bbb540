/*
 * Result of the DRM client registrations lookup that turns the raw HttpResponse into a
 * BTAHttpResponseGetDrmClientRegistrations through the factory override below.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services {

    public class GetDrmClientRegistrationsResult : RequestResult<BTAHttpResponseGetDrmClientRegistrations> {

        public GetDrmClientRegistrationsResult (HttpResponse httpResponse) : base(httpResponse) { }

        protected override BTAHttpResponseGetDrmClientRegistrations GetBTAHttpResponse (HttpResponse httpResponse){
            return new BTAHttpResponseGetDrmClientRegistrations(httpResponse);
        }

    }

}
