using Bellelin.BTA.HTTP;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Class to store the server's response from a duplicateSeriesRecording request.
	/// </summary>
	public class DuplicateSeriesRecordingResult : RequestResult<BTAHttpResponseDuplicateSeriesRecording>
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="response">The <see cref="HttpResponse"/> response.</param>
		public DuplicateSeriesRecordingResult(HttpResponse response)
		{
			// Store the raw response.
			this.Response = new BTAHttpResponseDuplicateSeriesRecording(response);
		}
	}
}
