using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the result of a getToken operation.
	/// </summary>
	public class GetTokenResult : RequestResult<BTAHttpResponseGetToken>
	{
		/// <summary>
		/// Response is set once, here.
		/// </summary>
		public GetTokenResult(HttpResponse httpResponse)
		{
			Response = new BTAHttpResponseGetToken(httpResponse);
		}
	}
}
