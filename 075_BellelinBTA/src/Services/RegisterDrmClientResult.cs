/*
 * Result of DRM client registration that turns the raw HttpResponse into a
 * BTAHttpResponseRegisterDrmClient through the factory override.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services {

    public class RegisterDrmClientResult : RequestResult<BTAHttpResponseRegisterDrmClient> {

        public RegisterDrmClientResult (HttpResponse httpResponse) : base(httpResponse) { }

        protected override BTAHttpResponseRegisterDrmClient GetBTAHttpResponse (HttpResponse httpResponse){
            return new BTAHttpResponseRegisterDrmClient(httpResponse);
        }

    }

}
