/*
 * Wraps an auto-configuration response that exposes only a BTAResponseSuccess, parsed lazily when
 * there is no error.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseAutoConfig : BTABaseHttpResponse<BTAResponseSuccess>
    {
        public BTAHttpResponseAutoConfig(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
