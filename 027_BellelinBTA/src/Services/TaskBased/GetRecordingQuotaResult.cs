/*
 * Wraps a raw HTTP response as a typed BTAHttpResponseGetRecordingQuota for recording quota
 * requests.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	public class GetRecordingQuotaResult : RequestResult<BTAHttpResponseGetRecordingQuota>
	{
		public GetRecordingQuotaResult(HttpResponse response)
		{
			Response = new BTAHttpResponseGetRecordingQuota(response);
		}
	}
}
