using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the result of a refreshWatch operation.
	/// </summary>
	public class RefreshWatchResult : RequestResult<BTAHttpResponseRefreshWatch>
	{
		/// <summary>
		/// Response is set once, here.
		/// </summary>
		public RefreshWatchResult(HttpResponse httpResponse)
		{
			Response = new BTAHttpResponseRefreshWatch(httpResponse);
		}
	}
}
