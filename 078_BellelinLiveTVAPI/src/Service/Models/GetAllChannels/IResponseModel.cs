namespace Bellelin.LiveTV.API.Service.Models.GetAllChannels
{
	/// <summary>
	/// Result of the GetAllChannels operation: either its ISuccessResponseModel or its IErrorResponseModel,
	/// so callers type-test the value they get.
	/// </summary>
	public interface IResponseModel
	{
	}
}
