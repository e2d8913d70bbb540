/*
 * Binds a raw HttpResponse to the BTAResponseGetCredits model type through the generic response
 * base, adding nothing else.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services {

    public class BTAHttpResponseGetCredits : BTABaseHttpResponse<BTAResponseGetCredits> {

        public BTAHttpResponseGetCredits (HttpResponse httpResponse) : base(httpResponse) { }

    }

}
