/*
 * Binds a raw HttpResponse to the BTAResponseRegisterDevice model type through the generic
 * response base, adding nothing else.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services {

    public class BTAHttpResponseRegisterDevice : BTABaseHttpResponse<BTAResponseRegisterDevice> {

        public BTAHttpResponseRegisterDevice (HttpResponse httpResponse) : base(httpResponse) { }

    }

}
