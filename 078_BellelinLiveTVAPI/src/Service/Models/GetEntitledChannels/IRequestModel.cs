/*
 * Input to GetEntitledChannels: the account to check, plus a network type and a client type that
 * may each be null.
 */
using Bellelin.LiveTV.API.InformationModel;

namespace Bellelin.LiveTV.API.Service.Models.GetEntitledChannels
{
	public interface IRequestModel
	{
		AccountIdentifier AccountId { get; }
		NetworkType? NetworkTypeUsedAtMediaConsumption { get; }
		ClientType? ClientTypeUsedAtMediaConsumption { get; }
	}
}
