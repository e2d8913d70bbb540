/*
 * Result of the credits query that turns the raw HttpResponse into a BTAHttpResponseGetCredits
 * through the factory override.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services {

    public class GetCreditsResult : RequestResult<BTAHttpResponseGetCredits> {

        public GetCreditsResult (HttpResponse httpResponse) : base(httpResponse) { }

        protected override BTAHttpResponseGetCredits GetBTAHttpResponse (HttpResponse httpResponse){
            return new BTAHttpResponseGetCredits(httpResponse);
        }

    }

}
