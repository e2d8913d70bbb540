/*
 * Binds a raw HttpResponse to the shared BTAResponseSuccess model type through the generic
 * response base, with no logic of its own.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services {

    public class BTAHttpResponseUpdateDrmClientRegistration : BTABaseHttpResponse<BTAResponseSuccess> {

        public BTAHttpResponseUpdateDrmClientRegistration (HttpResponse httpResponse) : base(httpResponse) { }

    }

}
