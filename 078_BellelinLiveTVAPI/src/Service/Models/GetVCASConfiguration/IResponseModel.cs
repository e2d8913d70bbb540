namespace Bellelin.LiveTV.API.Service.Models.GetVCASConfiguration
{
	/// <summary>
	/// Result of the GetVCASConfiguration operation: either its ISuccessResponseModel or its IErrorResponseModel,
	/// so callers type-test the value they get.
	/// </summary>
	public interface IResponseModel
	{
	}
}
