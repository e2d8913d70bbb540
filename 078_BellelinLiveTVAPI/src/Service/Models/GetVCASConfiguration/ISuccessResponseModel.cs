/*
 * Successful GetVCASConfiguration response, giving the VCAS address and a subscriber id hash.
 */
namespace Bellelin.LiveTV.API.Service.Models.GetVCASConfiguration
{
	public interface ISuccessResponseModel : IResponseModel
	{
		string VCASAddress { get; }
		string SubscriberIdHash { get; }
	}
}
