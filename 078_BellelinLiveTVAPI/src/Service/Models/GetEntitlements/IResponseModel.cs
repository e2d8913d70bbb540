namespace Bellelin.LiveTV.API.Service.Models.GetEntitlements
{
	/// <summary>
	/// Result of the GetEntitlements operation: either its ISuccessResponseModel or its IErrorResponseModel,
	/// so callers type-test the value they get.
	/// </summary>
	public interface IResponseModel
	{
	}
}
