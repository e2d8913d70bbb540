/*
 * Wraps a raw HttpResponse in the generic base response typed to BTAResponseGetReco, and adds
 * nothing.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetReco : BTABaseHttpResponse<BTAResponseGetReco>
    {
        public BTAHttpResponseGetReco(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

    }
}
