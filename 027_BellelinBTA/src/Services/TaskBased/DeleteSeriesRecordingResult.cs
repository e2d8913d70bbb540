using Bellelin.BTA.HTTP;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Class to store the server's response from a deleteSeriesRecording request.
	/// </summary>
	public class DeleteSeriesRecordingResult : RequestResult<BTAHttpResponseDeleteSeriesRecording>
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="response">The <see cref="HttpResponse"/> response.</param>
		public DeleteSeriesRecordingResult(HttpResponse response)
		{
			// Store the raw response.
			this.Response = new BTAHttpResponseDeleteSeriesRecording(response);
		}
	}
}
