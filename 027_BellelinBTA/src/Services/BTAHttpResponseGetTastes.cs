/*
 * Wraps a raw HttpResponse in the generic base response typed to BTAResponseGetTastes, and adds
 * nothing.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetTastes : BTABaseHttpResponse<BTAResponseGetTastes>
    {
        public BTAHttpResponseGetTastes(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
