/*
 * Passes the raw HttpResponse to the generic base response typed to
 * BTAResponseGetTargetSoftwareVersion, and adds no members.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetTargetSoftwareVersion :BTABaseHttpResponse<BTAResponseGetTargetSoftwareVersion>
    {
        public BTAHttpResponseGetTargetSoftwareVersion(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
