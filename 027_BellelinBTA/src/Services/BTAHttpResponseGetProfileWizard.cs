/*
 * Wraps a raw HttpResponse in the generic base response typed to BTAResponseGetProfileWizard, and
 * adds nothing.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class BTAHttpResponseGetProfileWizard : BTABaseHttpResponse<BTAResponseGetProfileWizard>
    {
        public BTAHttpResponseGetProfileWizard(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
