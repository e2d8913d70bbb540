/*
 * Binds a raw HttpResponse to the shared BTAResponseSuccess model type through the generic
 * response base, with no logic of its own.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services {

    public class BTAHttpResponseUnregisterDrmClient : BTABaseHttpResponse<BTAResponseSuccess> {

        public BTAHttpResponseUnregisterDrmClient (HttpResponse httpResponse) : base(httpResponse) { }

    }

}
