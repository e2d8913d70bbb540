/*
 * Binds a raw HttpResponse to the BTAResponseGetConsents model type through the generic response
 * base, adding nothing else.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services {

    public class BTAHttpResponseGetConsents : BTABaseHttpResponse<BTAResponseGetConsents> {

        public BTAHttpResponseGetConsents (HttpResponse httpResponse) : base(httpResponse) { }

    }

}
