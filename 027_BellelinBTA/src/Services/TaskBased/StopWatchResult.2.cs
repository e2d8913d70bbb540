using Bellelin.BTA.HTTP;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Class to store the server's response from a stopWatch request.
	/// </summary>
	public class StopWatchResult : RequestResult<BTAHttpResponseStopWatch>
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="httpResponse">
		/// The instance holding the raw data from the request this result corresponds to.
		/// </param>
		public StopWatchResult(HttpResponse httpResponse)
		{
			// Store the raw response.
			this.Response = new BTAHttpResponseStopWatch(httpResponse);
		}
	}
}
