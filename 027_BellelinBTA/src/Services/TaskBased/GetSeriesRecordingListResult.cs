using Bellelin.BTA.HTTP;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Class to store the server's response from a getSeriesRecordingList request.
	/// </summary>
	public class GetSeriesRecordingListResult : RequestResult<BTAHttpResponseGetSeriesRecordingList>
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="response">The <see cref="HttpResponse"/> response.</param>
		public GetSeriesRecordingListResult(HttpResponse response)
		{
			// Store the raw response.
			this.Response = new BTAHttpResponseGetSeriesRecordingList(response);
		}
	}
}
