using Bellelin.BTA.HTTP;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Class to store the server's response from a stopRecording request.
	/// </summary>
	public class StopRecordingResult : RequestResult<BTAHttpResponseStopRecording>
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="response">Retrieved from the HTTP layer contextually to this.</param>
		public StopRecordingResult(HttpResponse response)
		{
			// Store the raw response.
			this.Response = new BTAHttpResponseStopRecording(response);
		}
	}
}
