/*
 * Consent-list result that keeps its HTTP responses; Consents is implemented explicitly, so it is
 * reachable only through IGetConsentsResult.
 */
using Bellelin.Core.HTTP1_1;
using System.Collections.Generic;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.ConsentManagementService.Base
{
    public class GetConsentsResult : HttpBaseResult, IGetConsentsResult
    {
        public GetConsentsResult(params HttpResponse[] httpResponses) : base(httpResponses)
        {
        }

        ICollection<IConsentDataModel> IGetConsentsResult.Consents { get; set; }
    }
}
