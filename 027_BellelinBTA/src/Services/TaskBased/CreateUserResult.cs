using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the result of a createUser operation.
	/// </summary>
	public class CreateUserResult : RequestResult<BTAHttpResponseCreateUser>
	{
		/// <summary>
		/// Response is set once, here.
		/// </summary>
		public CreateUserResult(HttpResponse httpResponse)
		{
			Response = new BTAHttpResponseCreateUser(httpResponse);
		}
	}
}
