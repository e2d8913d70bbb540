using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the result of a getUserAccountInfo operation.
	/// </summary>
	public class GetUserAccountInfoResult : RequestResult<BTAHttpResponseGetUserAccountInfo>
	{
		/// <summary>
		/// Response is set once, here.
		/// </summary>
		public GetUserAccountInfoResult(HttpResponse httpResponse)
		{
			Response = new BTAHttpResponseGetUserAccountInfo(httpResponse);
		}
	}
}
