/*
 * Result holding the HTTP responses of a parental-control request plus a settable settings model;
 * success still depends only on the inherited Error.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.ParentalControlService.Base
{
    public class GetParentalControlSettingsResult : HttpBaseResult, IGetParentalControlSettingsResult
    {
        public GetParentalControlSettingsResult(params HttpResponse[] httpResponses) : base(httpResponses)
        {
        }

        public IParentalControlSettings ParentalControlSettings { get; set; }
    }
}
