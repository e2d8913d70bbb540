using Selberio.Core;
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the GetFriends response from the BTA API.
	/// </summary>
	public class BTAHttpResponseGetFriends : BTABaseHttpResponse<BTAResponseGetFriends>
	{
		/// <summary>
		/// Typed wrapper over the raw response for the friends payload.
		/// </summary>
		public BTAHttpResponseGetFriends(HttpResponse httpResponse) : base(httpResponse)
		{
		}
	}
}
