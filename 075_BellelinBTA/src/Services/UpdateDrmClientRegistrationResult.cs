/*
 * Result of updating a DRM client registration that turns the raw HttpResponse into a
 * BTAHttpResponseUpdateDrmClientRegistration through the factory override below.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services {

    public class UpdateDrmClientRegistrationResult : RequestResult<BTAHttpResponseUpdateDrmClientRegistration> {

        public UpdateDrmClientRegistrationResult (HttpResponse httpResponse) : base(httpResponse) { }

        protected override BTAHttpResponseUpdateDrmClientRegistration GetBTAHttpResponse (HttpResponse httpResponse){
            return new BTAHttpResponseUpdateDrmClientRegistration(httpResponse);
        }

    }

}
