/*
 * Result carrying the HTTP responses of a call and a settable parental control settings object,
 * which stays null until a caller assigns it.
 */
using Bellelin.TV.DataModel;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.Services.ParentalControlService.Base
{
    public class GetParentalControlSettingsResult : HttpBaseResult, IGetParentalControlSettingsResult
    {
        public GetParentalControlSettingsResult(params Bellelin.Core.HTTP1_1.HttpResponse[] httpResponses) : base(httpResponses)
        {
        }

        public IParentalControlSettings ParentalControlSettings
        {
            get;
            set;
        }
    }
}
