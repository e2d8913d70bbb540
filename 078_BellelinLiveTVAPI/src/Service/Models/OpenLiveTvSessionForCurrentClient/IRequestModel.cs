/*
 * Input for opening a session on the current client: the account and the channel.
 */
using Bellelin.LiveTV.API.InformationModel;

namespace Bellelin.LiveTV.API.Service.Models.OpenLiveTvSessionForCurrentClient
{
	public interface IRequestModel
	{
		AccountIdentifier AccountId { get; }
		ChannelIdentifier ChannelId { get; }
	}
}
