/*
 * Consent-setting result carrying only the inherited HTTP responses and error-based success.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.Services.ConsentManagementService.Base
{
    public class SetConsentResult : HttpBaseResult, ISetConsentResult
    {
        public SetConsentResult(params HttpResponse[] httpResponses) : base(httpResponses)
        {
        }
    }
}
