using Bellelin.BTA.HTTP;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Class to store the server's response from an addRecording request.
	/// </summary>
	public class AddRecordingResult : RequestResult<BTAHttpResponseAddRecording>
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="response">Retrieved from the HTTP layer contextually to this.</param>
		public AddRecordingResult(HttpResponse response)
		{
			// The HTTP response is wrapped as given; any parsing happens in the wrapper type, not
			// here.
			this.Response = new BTAHttpResponseAddRecording(response);
		}
	}
}
