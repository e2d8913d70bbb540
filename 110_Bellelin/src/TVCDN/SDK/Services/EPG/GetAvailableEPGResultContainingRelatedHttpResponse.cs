/*
 * An available-EPG result that also keeps its source HttpResponse. The converter builds it when
 * its expose flag is set, and a null response is rejected.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.EPGCDN.SDK.Services;
using Bellelin.TVCDN.SDK.Model.Responses;

namespace Bellelin.TVCDN.SDK.Services.EPG
{
	internal class GetAvailableEPGResultContainingRelatedHttpResponse : ResultContainingRelatedHttpResponse<ResponseGetAvailableEPG_v42>
	{
		public GetAvailableEPGResultContainingRelatedHttpResponse(ResponseGetAvailableEPG_v42 response, HttpResponse httpResponse) : base(response, httpResponse) { }
	}
}
