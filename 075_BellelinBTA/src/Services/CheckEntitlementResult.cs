/*
 * Result of the entitlement check that turns the raw HttpResponse into a
 * BTAHttpResponseCheckEntitlement through the factory override below.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services {

    public class CheckEntitlementResult : RequestResult<BTAHttpResponseCheckEntitlement> {

        public CheckEntitlementResult (HttpResponse httpResponse) : base(httpResponse) { }

        protected override BTAHttpResponseCheckEntitlement GetBTAHttpResponse (HttpResponse httpResponse){
            return new BTAHttpResponseCheckEntitlement(httpResponse);
        }

    }

}
