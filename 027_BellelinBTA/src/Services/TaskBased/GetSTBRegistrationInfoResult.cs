using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the result of a getSTBRegistrationInfo operation.
	/// </summary>
	public class GetSTBRegistrationInfoResult : RequestResult<BTAHttpResponseGetSTBRegistrationInfo>
	{
		/// <summary>
		/// Response is assigned once here; its protected setter keeps callers from replacing it.
		/// </summary>
		public GetSTBRegistrationInfoResult(HttpResponse httpResponse)
		{
			Response = new BTAHttpResponseGetSTBRegistrationInfo(httpResponse);
		}
	}
}
