/*
 * Wraps the raw HTTP response of a social check-in call in its typed response object, set once in
 * the constructor.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class AddSocialCheckinResult : RequestResult<BTAHttpResponseAddSocialCheckin>
    {
        public AddSocialCheckinResult(HttpResponse httpResponse)
        {
            Response = new BTAHttpResponseAddSocialCheckin(httpResponse);
        }
    }
}
