/*
 * Result of unregistering a DRM client that turns the raw HttpResponse into a
 * BTAHttpResponseUnregisterDrmClient through the factory override below.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services {

    public class UnregisterDrmClientResult : RequestResult<BTAHttpResponseUnregisterDrmClient> {

        public UnregisterDrmClientResult (HttpResponse httpResponse) : base(httpResponse) { }

        protected override BTAHttpResponseUnregisterDrmClient GetBTAHttpResponse (HttpResponse httpResponse){
            return new BTAHttpResponseUnregisterDrmClient(httpResponse);
        }

    }

}
