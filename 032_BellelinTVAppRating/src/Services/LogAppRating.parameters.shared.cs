/*
 * Parameters for logging a rating: the query string stays empty and the body is the message's XML,
 * whose serialization throws InvalidOperationException when the form fails validation.
 */
using System;
using Bellelin.TV.AppRating.Model.Messages;

namespace Bellelin.TV.AppRating.Services
{
    public class LogAppRatingRequestParameters : RequestParametersBase
    {
        private readonly LogAppRatingMessage _LogMessage;

        public virtual LogAppRatingMessage LogMessage => _LogMessage;

        public LogAppRatingRequestParameters(LogAppRatingMessage logMessage)
        {
            _LogMessage = logMessage ?? throw new ArgumentNullException(nameof(logMessage));
        }

        public override string ToQueryString()
        {
            return string.Empty;
        }

        public override string ToBodyString()
        {
            return _LogMessage?.Serialize().ToString();
        }

    }
}
