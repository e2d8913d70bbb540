using Bellelin.BTA.HTTP;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Class to store the server's response from a startWatch request.
	/// </summary>
	public class StartWatchResult : RequestResult<BTAHttpResponseStartWatch>
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="httpResponse">
		/// The instance holding the raw data from the request this result corresponds to.
		/// </param>
		public StartWatchResult(HttpResponse httpResponse)
		{
			// Store the raw response.
			this.Response = new BTAHttpResponseStartWatch(httpResponse);
		}
	}
}
