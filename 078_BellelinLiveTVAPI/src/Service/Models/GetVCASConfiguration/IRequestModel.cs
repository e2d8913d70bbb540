/*
 * Input to GetVCASConfiguration, naming the account the configuration is for.
 */
using Bellelin.LiveTV.API.InformationModel;

namespace Bellelin.LiveTV.API.Service.Models.GetVCASConfiguration
{
	public interface IRequestModel
	{
		AccountIdentifier AccountId { get; }
	}
}
