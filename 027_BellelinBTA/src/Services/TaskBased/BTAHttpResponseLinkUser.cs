using Selberio.Core;
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the LinkUser response from the BTA API.
	/// </summary>
	public class BTAHttpResponseLinkUser : BTABaseHttpResponse<BTAResponseLinkUser>
	{
		/// <summary>
		/// Typed wrapper over the raw response for the link-user payload.
		/// </summary>
		public BTAHttpResponseLinkUser(HttpResponse httpResponse) : base(httpResponse)
		{
		}
	}
}
