using Bellelin.BTA.HTTP;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Class to store the server's response from an addSeriesRecording request.
	/// </summary>
	public class AddSeriesRecordingResult : RequestResult<BTAHttpResponseAddSeriesRecording>
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="response">The <see cref="HttpResponse"/> response.</param>
		public AddSeriesRecordingResult(HttpResponse response)
		{
			// The HTTP response is wrapped as given; any parsing happens in the wrapper type, not
			// here.
			this.Response = new BTAHttpResponseAddSeriesRecording(response);
		}
	}
}
