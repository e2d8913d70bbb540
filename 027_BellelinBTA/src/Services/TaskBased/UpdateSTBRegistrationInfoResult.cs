using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Represents the result of an updateSTBRegistrationInfo operation.
	/// </summary>
	public class UpdateSTBRegistrationInfoResult : RequestResult<BTAHttpResponseUpdateSTBRegistrationInfo>
	{
		/// <summary>
		/// Response is set here and cannot be reassigned by callers.
		/// </summary>
		public UpdateSTBRegistrationInfoResult(HttpResponse httpResponse)
		{
			Response = new BTAHttpResponseUpdateSTBRegistrationInfo(httpResponse);
		}
	}
}
