using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the result of a stopWatch operation.
	/// </summary>
	public class StopWatchResult : RequestResult<BTAHttpResponseStopWatch>
	{
		/// <summary>
		/// Response is set once, here.
		/// </summary>
		public StopWatchResult(HttpResponse httpResponse)
		{
			Response = new BTAHttpResponseStopWatch(httpResponse);
		}
	}
}
