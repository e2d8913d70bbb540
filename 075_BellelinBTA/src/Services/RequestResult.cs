/*
 * Base class for every typed result. Its constructor converts the raw HttpResponse once, through
 * the subclass's GetBTAHttpResponse, and stores it in Response.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public abstract class RequestResult<T> : IRequestResult<T> where T : BTABaseHttpResponse
    {
        protected abstract T GetBTAHttpResponse(Core.HTTP1_1.HttpResponse httpResponse);

        public RequestResult(HttpResponse httpResponse)
        {
            this.Response = this.GetBTAHttpResponse(httpResponse);
        }

        public virtual T Response { get; private set; }
    }
}
