using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the result of a getFriends operation.
	/// </summary>
	public class GetFriendsResult : RequestResult<BTAHttpResponseGetFriends>
	{
		/// <summary>
		/// Response is set once, here.
		/// </summary>
		public GetFriendsResult(HttpResponse httpResponse)
		{
			Response = new BTAHttpResponseGetFriends(httpResponse);
		}
	}
}
