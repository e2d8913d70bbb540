namespace Bellelin.LiveTV.API.Service.Models.GetEntitledChannels
{
	/// <summary>
	/// Result of the GetEntitledChannels operation: either its ISuccessResponseModel or its IErrorResponseModel,
	/// so callers type-test the value they get.
	/// </summary>
	public interface IResponseModel
	{
	}
}
