using Selberio.Core;
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the CreateUser response from the BTA API.
	/// </summary>
	public class BTAHttpResponseCreateUser : BTABaseHttpResponse<BTAResponseCreateUser>
	{
		/// <summary>
		/// Typed wrapper over the raw response for the create-user payload.
		/// </summary>
		public BTAHttpResponseCreateUser(HttpResponse httpResponse) : base(httpResponse)
		{
		}
	}
}
