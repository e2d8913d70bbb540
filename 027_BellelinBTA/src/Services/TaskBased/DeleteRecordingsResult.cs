using Bellelin.BTA.HTTP;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Class to store the server's response from a deleteRecordings request.
	/// </summary>
	public class DeleteRecordingsResult : RequestResult<BTAHttpResponseDeleteRecordings>
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="response">Retrieved from the HTTP layer contextually to this.</param>
		public DeleteRecordingsResult(HttpResponse response)
		{
			// Store the raw data.
			this.Response = new BTAHttpResponseDeleteRecordings(response);
		}
	}
}
