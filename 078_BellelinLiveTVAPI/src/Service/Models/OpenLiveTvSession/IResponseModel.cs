namespace Bellelin.LiveTV.API.Service.Models.OpenLiveTvSession
{
	/// <summary>
	/// Result of the OpenLiveTvSession operation: either its ISuccessResponseModel or its IErrorResponseModel,
	/// so callers type-test the value they get.
	/// </summary>
	public interface IResponseModel
	{
	}
}
