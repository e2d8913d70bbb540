using Selberio.Core;
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the UpdateUser response from the BTA API.
	/// </summary>
	public class BTAHttpResponseUpdateUser : BTABaseHttpResponse<BTAResponseUpdateUser>
	{
		/// <summary>
		/// Typed wrapper over the raw response for the update-user payload.
		/// </summary>
		public BTAHttpResponseUpdateUser(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
