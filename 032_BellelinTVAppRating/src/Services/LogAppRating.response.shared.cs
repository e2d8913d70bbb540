/*
 * Binds the raw response wrapper to the Response model, so its Response property yields the parsed
 * Status.
 */
using Bellelin.TV.AppRating.Model.Responses;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.AppRating.Services
{
    public class HttpResponseLogAppRating : BaseHttpResponse<Model.Responses.Response>
    {
        public HttpResponseLogAppRating(Core.HTTP1_1.HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
