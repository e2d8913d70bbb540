using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the result of an unlinkUser operation.
	/// </summary>
	public class UnlinkUserResult : RequestResult<BTAHttpResponseUnlinkUser>
	{
		/// <summary>
		/// Response is set once, here.
		/// </summary>
		public UnlinkUserResult(HttpResponse httpResponse)
		{
			Response = new BTAHttpResponseUnlinkUser(httpResponse);
		}
	}
}
