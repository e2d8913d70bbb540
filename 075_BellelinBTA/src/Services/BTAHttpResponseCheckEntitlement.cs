/*
 * Binds a raw HttpResponse to the BTAResponseSuccess model type through the generic response base,
 * adding nothing else.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services {

    public class BTAHttpResponseCheckEntitlement : BTABaseHttpResponse<BTAResponseSuccess> {

        public BTAHttpResponseCheckEntitlement (HttpResponse httpResponse) : base(httpResponse) { }

    }

}
