/*
 * Concrete RequestResult whose GetBTAHttpResponse hook, run by the base constructor, wraps the raw
 * HttpResponse in BTAHttpResponseAutoConfig for Response.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class AutoConfigResult : RequestResult<BTAHttpResponseAutoConfig>
    {
        public AutoConfigResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        protected override BTAHttpResponseAutoConfig GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseAutoConfig(httpResponse);
        }
    }
}
