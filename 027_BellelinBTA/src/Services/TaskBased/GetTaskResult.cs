using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the result of a getTask operation.
	/// </summary>
	public class GetTaskResult : RequestResult<BTAHttpResponseGetTask>
	{
		/// <summary>
		/// Response is set once, here.
		/// </summary>
		public GetTaskResult(HttpResponse httpResponse)
		{
			Response = new BTAHttpResponseGetTask(httpResponse);
		}
	}
}
