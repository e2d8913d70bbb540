/*
 * Result of setting a consent that turns the raw HttpResponse into a BTAHttpResponseSetConsent
 * through the factory override.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services {

    public class SetConsentResult : RequestResult<BTAHttpResponseSetConsent> {

        public SetConsentResult (HttpResponse httpResponse) : base(httpResponse) { }

        protected override BTAHttpResponseSetConsent GetBTAHttpResponse (HttpResponse httpResponse){
            return new BTAHttpResponseSetConsent(httpResponse);
        }
    }

}
