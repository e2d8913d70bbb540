/*
 * Wraps a raw HTTP response as a typed BTAHttpResponseGetCredits for CreditsService callers.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	public class GetCreditsResult : RequestResult<BTAHttpResponseGetCredits>
	{
		public GetCreditsResult(HttpResponse httpResponse)
		{
			Response = new BTAHttpResponseGetCredits(httpResponse);
		}
	}
}
