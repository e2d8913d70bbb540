/*
 * Wraps a raw HTTP response as a typed BTAHttpResponseCheckWatch for callers.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	public class CheckWatchResult : RequestResult<BTAHttpResponseCheckWatch>
	{
		public CheckWatchResult(HttpResponse httpResponse)
		{
			Response = new BTAHttpResponseCheckWatch(httpResponse);
		}
	}
}
