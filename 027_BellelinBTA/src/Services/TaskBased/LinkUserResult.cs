using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the result of a linkUser operation.
	/// </summary>
	public class LinkUserResult : RequestResult<BTAHttpResponseLinkUser>
	{
		/// <summary>
		/// Response is set once, here.
		/// </summary>
		public LinkUserResult(HttpResponse httpResponse)
		{
			Response = new BTAHttpResponseLinkUser(httpResponse);
		}
	}
}
