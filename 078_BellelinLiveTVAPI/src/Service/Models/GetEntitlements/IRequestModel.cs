/*
 * Input to GetEntitlements, naming the account whose entitlements are requested.
 */
using Bellelin.LiveTV.API.InformationModel;

namespace Bellelin.LiveTV.API.Service.Models.GetEntitlements
{
	public interface IRequestModel
	{
		AccountIdentifier AccountId { get; }
	}
}
