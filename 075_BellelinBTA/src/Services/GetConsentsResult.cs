/*
 * Result of the consents lookup that turns the raw HttpResponse into a BTAHttpResponseGetConsents
 * through the factory override.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services {

    public class GetConsentsResult : RequestResult<BTAHttpResponseGetConsents> {

        public GetConsentsResult (HttpResponse httpResponse) : base(httpResponse) { }

        protected override BTAHttpResponseGetConsents GetBTAHttpResponse (HttpResponse httpResponse){
            return new BTAHttpResponseGetConsents(httpResponse);
        }

    }

}
