/*
 * Wraps a raw HttpResponse in the generic base response typed to BTAResponseGetSTBResources_v510,
 * and adds nothing.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetSTBResources :BTABaseHttpResponse<BTAResponseGetSTBResources_v510>
    {
        public BTAHttpResponseGetSTBResources(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
