/*
 * Carries one log message as the parameters of a rating request. Nothing goes into the query
 * string, and the body is the message's XML.
 */
using System;
using Bellelin.TV.AppRating.Model.Messages;

namespace Bellelin.TV.AppRating.Services
{
    public class LogAppRatingRequestParameters : RequestParametersBase
    {
        private readonly LogAppRatingMessage _LogMessage;
        public virtual LogAppRatingMessage LogMessage {get { return _LogMessage; } }

        public LogAppRatingRequestParameters(LogAppRatingMessage logMessage)
        {
            _LogMessage = logMessage ?? throw new ArgumentNullException("logMessage");
        }

        public override string ToQueryString()
        {
            return string.Empty;
        }

        public override string ToBodyString()
        {
            // Serialize throws for an invalid form, so building the request fails at this point.
            return _LogMessage?.Serialize().ToString();
        }
    }
}
