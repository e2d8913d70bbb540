/*
 * Result with HTTP responses and a consent collection implemented explicitly, so Consents is only
 * reachable through a reference typed as the result interface.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;
using System.Collections.Generic;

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
