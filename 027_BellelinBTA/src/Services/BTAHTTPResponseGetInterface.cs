/*
 * Wraps a raw HttpResponse in the generic base response typed to BTAResponseGetInterface, and adds
 * nothing.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHTTPResponseGetInterface : BTABaseHttpResponse<BTAResponseGetInterface>
    {
        public BTAHTTPResponseGetInterface(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

    }
}
