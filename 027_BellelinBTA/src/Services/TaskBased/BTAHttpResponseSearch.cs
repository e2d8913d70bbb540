using Selberio.Core;
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the search response from the BTA API.
	/// </summary>
	public class BTAHttpResponseSearch : BTABaseHttpResponse<BTAResponseSearch>
	{
		/// <summary>
		/// Adds no behaviour of its own; the response is handled by the base class typed with
		/// BTAResponseSearch.
		/// </summary>
		public BTAHttpResponseSearch(HttpResponse httpResponse) : base(httpResponse)
		{
		}
	}
}
