using Selberio.Core;
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the BTATask object of a BTA task.
	/// </summary>
	public class BTAHttpResponseGetTask : BTABaseHttpResponse<BTAResponseGetTask>
	{
		/// <summary>
		/// Typed wrapper over the raw response for the task payload.
		/// </summary>
		public BTAHttpResponseGetTask(HttpResponse httpResponse) : base(httpResponse)
		{
		}
	}
}
