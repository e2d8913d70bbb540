using Bellelin.BTA.HTTP;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Class to store the server's response from a duplicateRecording request.
	/// </summary>
	public class DuplicateRecordingResult : RequestResult<BTAHttpResponseDuplicateRecording>
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="response">Retrieved from the HTTP layer contextually to this.</param>
		public DuplicateRecordingResult(HttpResponse response)
		{
			// Store the raw response.
			this.Response = new BTAHttpResponseDuplicateRecording(response);
		}
	}
}
