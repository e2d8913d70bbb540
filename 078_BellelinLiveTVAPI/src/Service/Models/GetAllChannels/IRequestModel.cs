/*
 * Input to GetAllChannels: a network type and a client type, either of which may be left null.
 */
using Bellelin.LiveTV.API.InformationModel;

namespace Bellelin.LiveTV.API.Service.Models.GetAllChannels
{
	public interface IRequestModel
	{
		NetworkType? NetworkTypeUsedAtMediaConsumption { get; }
		ClientType? ClientTypeUsedAtMediaConsumption { get; }
	}
}
