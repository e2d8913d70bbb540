using Selberio.Core;
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the UnlinkUser response from the BTA API.
	/// </summary>
	public class BTAHttpResponseUnlinkUser : BTABaseHttpResponse<BTAResponseUnlinkUser>
	{
		/// <summary>
		/// Typed wrapper over the raw response for the unlink-user payload.
		/// </summary>
		public BTAHttpResponseUnlinkUser(HttpResponse httpResponse) : base(httpResponse)
		{
		}
	}
}
