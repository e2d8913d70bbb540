using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the result of a search.
	/// </summary>
	public class SearchResult : RequestResult<BTAHttpResponseSearch>
	{
		/// <summary>
		/// Wraps the raw response right away, so Response is set as soon as the result exists.
		/// </summary>
		public SearchResult(HttpResponse httpResponse)
		{
			Response = new BTAHttpResponseSearch(httpResponse);
		}
	}
}
