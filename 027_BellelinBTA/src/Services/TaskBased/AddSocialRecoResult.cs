/*
 * Wraps the HttpResponse of an add-recommendation call in its typed response object when the
 * result is constructed.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class AddSocialRecoResult : RequestResult<BTAHttpResponseAddSocialReco>
    {
        public AddSocialRecoResult(HttpResponse httpResponse)
        {
            Response = new BTAHttpResponseAddSocialReco(httpResponse);
        }
    }
}
