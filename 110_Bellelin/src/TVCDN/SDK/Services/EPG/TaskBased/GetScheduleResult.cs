/*
 * Ties Result to the schedule model, so a null model marks an error.
 */
using Bellelin.TV.EPGCDN.SDK.Services;
using Bellelin.TVCDN.SDK.Model.Responses;

namespace Bellelin.TVCDN.SDK.Services.EPG.TaskBased
{
	public class GetScheduleResult : Result<ResponseGetSchedule_v42>
	{
		public GetScheduleResult(ResponseGetSchedule_v42 response) : base(response) { }
	}
}
