using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the result of a getSocial operation.
	/// </summary>
	public class GetSocialResult : RequestResult<BTAHttpResponseGetSocial>
	{
		/// <summary>
		/// Response is set once, here.
		/// </summary>
		public GetSocialResult(HttpResponse httpResponse)
		{
			Response = new BTAHttpResponseGetSocial(httpResponse);
		}
	}
}
