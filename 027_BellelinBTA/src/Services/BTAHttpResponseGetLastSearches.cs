/*
 * Wraps a raw HttpResponse in the generic base response typed to BTAResponseGetLastSearches, and
 * adds nothing.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetLastSearches :BTABaseHttpResponse<BTAResponseGetLastSearches>
    {
        public BTAHttpResponseGetLastSearches(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
