using System;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Conversion.Http.UrlProvider
{
    /// <summary>
    /// Converts a HttpResponse from the D2GO URL Provider API to a RetryAfter
    /// </summary>
    internal class HttpResponseToRetryAfterConverter : BaseConverter
    <
        HttpResponse,
        RetryAfter
    >
    {
        #region Overrides of BaseConverter<HttpResponse,RetryAfter>

        /// <summary>
        /// Does the actual conversion of the source
        /// </summary>
        protected override RetryAfter Convert(HttpResponse source)
        {
            // A null response yields a null RetryAfter, distinct from a RetryAfter with no delay.
            if (source == null)
                return null;

            var delaySeconds = source.GetHeader<RetryAfterHeader>()?.DelaySeconds;
            // A missing Retry-After header gives a RetryAfter whose delay is null rather than
            // zero.
            TimeSpan? delay = null;
            if (delaySeconds != null)
                delay = TimeSpan.FromSeconds(delaySeconds.Value);

            return new RetryAfter(delay);
        }

        #endregion
    }
}
