/*
 * A schedule result that also keeps its source HttpResponse. The converter builds it when its
 * expose flag is set.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.EPGCDN.SDK.Services;
using Bellelin.TVCDN.SDK.Model.Responses;

namespace Bellelin.TVCDN.SDK.Services.EPG.TaskBased
{
	internal class GetScheduleResultContainingRelatedHttpResponse : ResultContainingRelatedHttpResponse<ResponseGetSchedule_v42>
	{
		public GetScheduleResultContainingRelatedHttpResponse(ResponseGetSchedule_v42 response, HttpResponse httpResponse) : base(response, httpResponse) { }
	}
}
