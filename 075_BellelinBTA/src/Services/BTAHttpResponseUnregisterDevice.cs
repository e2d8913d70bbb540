/*
 * Binds a raw HttpResponse to the shared BTAResponseSuccess model type through the generic
 * response base, adding nothing else.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services {

    public class BTAHttpResponseUnregisterDevice : BTABaseHttpResponse<BTAResponseSuccess> {

        public BTAHttpResponseUnregisterDevice (HttpResponse httpResponse) : base(httpResponse) { }

    }

}
