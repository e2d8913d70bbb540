using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the result of a getSuggestions operation.
	/// </summary>
	public class SuggestionsResult : RequestResult<BTAHttpResponseSuggestions>
	{
		/// <summary>
		/// Response is fixed at construction.
		/// </summary>
		public SuggestionsResult(HttpResponse httpResponse)
		{
			Response = new BTAHttpResponseSuggestions(httpResponse);
		}
	}
}
