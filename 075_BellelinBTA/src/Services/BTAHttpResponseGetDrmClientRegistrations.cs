/*
 * Binds a raw HttpResponse to the BTAResponseGetDRMClientRegistrations model, whose spelling is
 * DRM in capitals while this class spells it Drm.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services {

    public class BTAHttpResponseGetDrmClientRegistrations : BTABaseHttpResponse<BTAResponseGetDRMClientRegistrations> {

        public BTAHttpResponseGetDrmClientRegistrations (HttpResponse httpResponse) : base(httpResponse) { }

    }

}
