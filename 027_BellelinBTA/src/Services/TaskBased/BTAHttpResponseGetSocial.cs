using Selberio.Core;
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the GetSocial response from the BTA API.
	/// </summary>
	public class BTAHttpResponseGetSocial : BTABaseHttpResponse<BTAResponseGetSocial>
	{
		/// <summary>
		/// Typed wrapper over the raw response for the social payload.
		/// </summary>
		public BTAHttpResponseGetSocial(HttpResponse httpResponse) : base(httpResponse)
		{
		}
	}
}
