/*
 * Wraps a raw HTTP response as a typed rating result, and its error state is decided immediately.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.AppRating.Services
{
    public class LogAppRatingResult : RequestResult<HttpResponseLogAppRating>
    {
        public LogAppRatingResult(HttpResponse httpResponse) : base(new HttpResponseLogAppRating(httpResponse)) { }
    }
}
