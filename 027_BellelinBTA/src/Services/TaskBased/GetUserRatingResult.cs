using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the result of a getUserRating operation.
	/// </summary>
	public class GetUserRatingResult : RequestResult<BTAHttpResponseGetUserRating>
	{
		/// <summary>
		/// Response is set once, here.
		/// </summary>
		public GetUserRatingResult(HttpResponse httpResponse)
		{
			Response = new BTAHttpResponseGetUserRating(httpResponse);
		}
	}
}
