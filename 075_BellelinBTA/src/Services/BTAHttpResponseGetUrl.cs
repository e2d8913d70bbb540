/*
 * Binds a raw HttpResponse to the BTAResponseGetUrl_v525 model type through the generic response
 * base, adding nothing else.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services {

    public class BTAHttpResponseGetUrl : BTABaseHttpResponse<BTAResponseGetUrl_v525> {

        public BTAHttpResponseGetUrl (HttpResponse httpResponse) : base(httpResponse) { }

    }

}
