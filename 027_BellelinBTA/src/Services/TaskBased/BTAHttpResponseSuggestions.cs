using Selberio.Core;
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the suggestions response from the BTA API.
	/// </summary>
	public class BTAHttpResponseSuggestions : BTABaseHttpResponse<BTAResponseSuggestions>
	{
		/// <summary>
		/// Typed wrapper over the raw response for the suggestions payload.
		/// </summary>
		public BTAHttpResponseSuggestions(HttpResponse httpResponse) : base(httpResponse)
		{
		}
	}
}
