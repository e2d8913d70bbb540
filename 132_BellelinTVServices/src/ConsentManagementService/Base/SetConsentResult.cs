/*
 * Result with only the HTTP responses; success is read from the inherited Error check.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.ConsentManagementService.Base
{
	public class SetConsentResult : HttpBaseResult, ISetConsentResult
	{
        public SetConsentResult(params HttpResponse[] httpResponses) : base(httpResponses)
        {
        }
    }
}
