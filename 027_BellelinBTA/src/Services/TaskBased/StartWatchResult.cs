using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the result of a startWatch operation.
	/// </summary>
	public class StartWatchResult : RequestResult<BTAHttpResponseStartWatch>
	{
		/// <summary>
		/// Response is set once, here.
		/// </summary>
		public StartWatchResult(HttpResponse httpResponse)
		{
			Response = new BTAHttpResponseStartWatch(httpResponse);
		}
	}
}
