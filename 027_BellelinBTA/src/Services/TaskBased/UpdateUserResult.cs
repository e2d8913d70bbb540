using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the result of an updateUser operation.
	/// </summary>
	public class UpdateUserResult : RequestResult<BTAHttpResponseUpdateUser>
	{
		/// <summary>
		/// Response is set once, here.
		/// </summary>
		public UpdateUserResult(HttpResponse httpResponse)
		{
			Response = new BTAHttpResponseUpdateUser(httpResponse);
		}
	}
}
