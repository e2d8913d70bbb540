/*
 * Typed BTA HTTP response for BTAResponseLastSearches; the constructor only hands the raw
 * HttpResponse to the base class.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseLastSearches : BTABaseHttpResponse<BTAResponseLastSearches>
    {
        public BTAHttpResponseLastSearches(HttpResponse httpResponse) : base(httpResponse)
        {

        }
    }
}
