using Bellelin.BTA.HTTP;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Class to store the server's response from a getUrl request.
	/// </summary>
	public class GetUrlResult : RequestResult<BTAHttpResponseGetUrl>
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="httpResponse">
		/// The instance holding the raw data from the request this result corresponds to.
		/// </param>
		public GetUrlResult(HttpResponse httpResponse)
		{
			// Store the raw response.
			this.Response = new BTAHttpResponseGetUrl(httpResponse);
		}
	}
}
