using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the result of a setUserRating operation.
	/// </summary>
	public class SetUserRatingResult : RequestResult<BTAHttpResponseSetUserRating>
	{
		/// <summary>
		/// Response is set once, here.
		/// </summary>
		public SetUserRatingResult(HttpResponse httpResponse)
		{
			Response = new BTAHttpResponseSetUserRating(httpResponse);
		}
	}
}
