using Bellelin.BTA.HTTP;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Class to store the server's response from a getRecordingList request.
	/// </summary>
	public class GetRecordingListResult : RequestResult<BTAHttpResponseGetRecordingList>
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="response">Retrieved from the HTTP layer contextually to this.</param>
		public GetRecordingListResult(HttpResponse response)
		{
			// Store the raw response.
			this.Response = new BTAHttpResponseGetRecordingList(response);
		}
	}
}
