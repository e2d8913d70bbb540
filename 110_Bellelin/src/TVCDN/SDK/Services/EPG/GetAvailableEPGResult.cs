/*
 * Ties Result to the available-EPG model, so a null model marks an error.
 */
using Bellelin.TV.EPGCDN.SDK.Services;
using Bellelin.TVCDN.SDK.Model.Responses;

namespace Bellelin.TVCDN.SDK.Services.EPG
{
	public class GetAvailableEPGResult : Result<ResponseGetAvailableEPG_v42>
	{
		public GetAvailableEPGResult(ResponseGetAvailableEPG_v42 response) : base(response) { }
	}
}
