using Bellelin.TV.AppRating.Services;

namespace Bellelin.TV.AppRating.Services
{
    /// <summary>
    /// Defines the log app rating result.
    /// </summary>
    public class LogAppRatingResult : RequestResult<HttpResponseLogAppRating>
    {
        /// <summary>
        /// Always wraps the reply, including a null one, which then reports IsError.
        /// </summary>
        public LogAppRatingResult(Core.HTTP1_1.HttpResponse httpResponse) : base(new HttpResponseLogAppRating(httpResponse))
        {
        }
    }
}
